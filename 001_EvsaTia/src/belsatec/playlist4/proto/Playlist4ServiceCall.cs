/*
 * Holds one call to a playlist service as a protocol buffer message: an enum Kind that names the
 * method, plus seven optional argument sub-messages, each with its own presence flag. Callers
 * create or edit a value through the nested Builder. The Builder shares a read-only message until
 * the first change and then works on a private copy, so a message it has handed out is not changed
 * by later edits. Bytes come in through the static ParseFrom overloads, which run
 * Builder.MergeFrom over a coded stream and dispatch on each wire tag. Bytes go out through
 * WriteTo, sized by the memoized SerializedSize, and the field numbers, tags and sorted name table
 * must stay in step for both directions to agree.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.playlist4.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Playlist4ServiceCall : pb::GeneratedMessage<Playlist4ServiceCall, Playlist4ServiceCall.Builder> {
    #region Constructors
    /// <summary>
    /// The constructor is private, so instances come only from this type itself: the shared default
    /// instance and the private copies that Builder.PrepareBuilder makes.
    /// </summary>
    private Playlist4ServiceCall() { }

    /// <summary>
    /// A single shared empty message. MergeFrom and the Merge* methods compare against default
    /// instances by reference, so this one object also acts as the marker for "nothing set".
    /// </summary>
    private static readonly Playlist4ServiceCall defaultInstance = new Playlist4ServiceCall().MakeReadOnly();
    public static Playlist4ServiceCall DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Playlist4ServiceCall DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Playlist4ServiceCall ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the descriptor held by the Playlist class. The static constructor near the end of
    /// this class makes sure that class is initialized before the descriptor is first read.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_Playlist4ServiceCall__Descriptor; }
    }
    
    /// <summary>
    /// The accessor table lets the base class read and write fields by descriptor, for example when
    /// it merges a message of some other type.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<Playlist4ServiceCall, Playlist4ServiceCall.Builder> InternalFieldAccessors {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_Playlist4ServiceCall__FieldAccessorTable; }
    }
    #endregion
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<Playlist4ServiceCall, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with a caller, another builder or the default instance,
      /// and so must not be written. False once result is a private copy that this builder owns.
      /// </summary>
      private bool resultIsReadOnly;
      private Playlist4ServiceCall result;
      
      #region Constructors
      /// <summary>
      /// A new builder shares the default instance and allocates nothing until its first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by CreateBuilder(prototype) and ToBuilder. It shares the given message and copies it
      /// only when something is changed.
      /// </summary>
      internal Builder(Playlist4ServiceCall cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      #endregion
      
      /// <summary>
      /// Copy-on-write step. For example, after ToBuilder on message M, result is M and the flag is
      /// true; a later SetKind lands here, allocates a fresh message, copies M's fields into it and
      /// then sets kind, so M itself is untouched.
      /// </summary>
      private Playlist4ServiceCall PrepareBuilder() {
        if (resultIsReadOnly) {
          Playlist4ServiceCall original = result;
          result = new Playlist4ServiceCall();
          // The flag must be cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          // itself. With the flag still true, that call would enter this branch again and never
          // finish.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking a builder does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class may write through MessageBeingBuilt, so handing it out first makes result a
      /// private copy.
      /// </summary>
      protected override Playlist4ServiceCall MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Dropping back to the shared default instance resets every field and the unknown fields at
      /// once, without touching the old message, which others may still hold.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied into a fresh
      /// builder instead, so the two builders never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.playlist4.proto.Playlist4ServiceCall.Descriptor; }
      }
      
      public override Playlist4ServiceCall DefaultInstanceForType {
        get { return global::belsatec.playlist4.proto.Playlist4ServiceCall.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result itself rather than a copy, and marks it read-only so the next change on
      /// this builder copies it again. No IsInitialized check is made here.
      /// </summary>
      public override Playlist4ServiceCall BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the typed path below. Any other message is merged field
      /// by field by the base class through the descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Playlist4ServiceCall) {
          return MergeFrom((Playlist4ServiceCall) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges by protobuf rules. Fields set in other overwrite the enum, are merged into
      /// sub-messages that are already set, and unset fields in other are ignored.
      /// </summary>
      public override Builder MergeFrom(Playlist4ServiceCall other) {
        // The default instance has nothing set, so merging it would change nothing; returning
        // early also avoids an unneeded copy.
        if (other == global::belsatec.playlist4.proto.Playlist4ServiceCall.DefaultInstance) return this;
        PrepareBuilder();
        // Kind is a single enum value, so the incoming value replaces the current one.
        if (other.HasKind) {
          Kind = other.Kind;
        }
        // The Merge* methods combine the nested arguments with any that are already present,
        // rather than replacing them outright.
        if (other.HasGetCurrentRevisionArgs) {
          MergeGetCurrentRevisionArgs(other.GetCurrentRevisionArgs);
        }
        if (other.HasGetChangesInSequenceRangeArgs) {
          MergeGetChangesInSequenceRangeArgs(other.GetChangesInSequenceRangeArgs);
        }
        if (other.HasObliterateListArgs) {
          MergeObliterateListArgs(other.ObliterateListArgs);
        }
        if (other.HasSynchronizeArgs) {
          MergeSynchronizeArgs(other.SynchronizeArgs);
        }
        if (other.HasUpdatePublishedArgs) {
          MergeUpdatePublishedArgs(other.UpdatePublishedArgs);
        }
        if (other.HasGetChangesInSequenceRangeMatchingPl3VersionArgs) {
          MergeGetChangesInSequenceRangeMatchingPl3VersionArgs(other.GetChangesInSequenceRangeMatchingPl3VersionArgs);
        }
        if (other.HasGetSnapshotAtRevisionArgs) {
          MergeGetSnapshotAtRevisionArgs(other.GetSnapshotAtRevisionArgs);
        }
        // Fields that other could not interpret are carried over, so they survive a later
        // re-serialization.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With an empty registry, any extension fields in the input are kept as unknown fields.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is met. Known tags go to their fields;
      /// every other tag is kept in the unknown-field set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Built only when the first unknown value shows up, and seeded from the existing unknown
        // fields so that earlier ones are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of the input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs name a field instead of giving its numeric tag. For example, "kind" is
          // found at index 4 of the sorted name table, which maps to tag 8. A name that is not in
          // the table is stored as an unknown field and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_playlist4ServiceCallFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _playlist4ServiceCallFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Each tag is the field number shifted left three bits, joined with the wire type. For
          // example, tag 8 is field 1 as a varint, and tag 18 is field 2 as a length-delimited
          // value.
          switch (tag) {
            // Reached only when the tag is 0 and no field name came with it, which is not a valid
            // protobuf tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group and the group is
              // closing. The unknown fields gathered so far are saved before returning, since the
              // code after the loop will not run.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept, with its value, in the unknown-field set rather than
              // dropped.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1, Kind, as a varint.
            case 8: {
              object unknown;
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
            // Tag 18 is field 2. An existing value is merged into the sub-builder first, so a
            // field that appears twice in the stream merges rather than overwrites. BuildPartial
            // means an incomplete sub-message does not throw at this point.
            case 18: {
              global::belsatec.playlist4.proto.GetCurrentRevisionArgs.Builder subBuilder = global::belsatec.playlist4.proto.GetCurrentRevisionArgs.CreateBuilder();
              if (result.hasGetCurrentRevisionArgs) {
                subBuilder.MergeFrom(GetCurrentRevisionArgs);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GetCurrentRevisionArgs = subBuilder.BuildPartial();
              break;
            }
            // Tag 26 is field 3. It uses the same merge-then-read steps as field 2.
            case 26: {
              global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs.Builder subBuilder = global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs.CreateBuilder();
              if (result.hasGetChangesInSequenceRangeArgs) {
                subBuilder.MergeFrom(GetChangesInSequenceRangeArgs);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GetChangesInSequenceRangeArgs = subBuilder.BuildPartial();
              break;
            }
            // Tag 34 is field 4, handled the same way.
            case 34: {
              global::belsatec.playlist4.proto.ObliterateListArgs.Builder subBuilder = global::belsatec.playlist4.proto.ObliterateListArgs.CreateBuilder();
              if (result.hasObliterateListArgs) {
                subBuilder.MergeFrom(ObliterateListArgs);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ObliterateListArgs = subBuilder.BuildPartial();
              break;
            }
            // Tag 42 is field 5. SynchronizeArgs is the only field that IsInitialized checks, so
            // an incomplete value read here passes now and is caught only by a later check.
            case 42: {
              global::belsatec.playlist4.proto.SynchronizeArgs.Builder subBuilder = global::belsatec.playlist4.proto.SynchronizeArgs.CreateBuilder();
              if (result.hasSynchronizeArgs) {
                subBuilder.MergeFrom(SynchronizeArgs);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SynchronizeArgs = subBuilder.BuildPartial();
              break;
            }
            // Tag 50 is field 6, handled the same way.
            case 50: {
              global::belsatec.playlist4.proto.UpdatePublishedArgs.Builder subBuilder = global::belsatec.playlist4.proto.UpdatePublishedArgs.CreateBuilder();
              if (result.hasUpdatePublishedArgs) {
                subBuilder.MergeFrom(UpdatePublishedArgs);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UpdatePublishedArgs = subBuilder.BuildPartial();
              break;
            }
            // Tag 58 is field 7, handled the same way.
            case 58: {
              global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs.Builder subBuilder = global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs.CreateBuilder();
              if (result.hasGetChangesInSequenceRangeMatchingPl3VersionArgs) {
                subBuilder.MergeFrom(GetChangesInSequenceRangeMatchingPl3VersionArgs);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GetChangesInSequenceRangeMatchingPl3VersionArgs = subBuilder.BuildPartial();
              break;
            }
            // Tag 66 is field 8, handled the same way.
            case 66: {
              global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.Builder subBuilder = global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.CreateBuilder();
              if (result.hasGetSnapshotAtRevisionArgs) {
                subBuilder.MergeFrom(GetSnapshotAtRevisionArgs);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GetSnapshotAtRevisionArgs = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // At a normal end of input, the unknown fields gathered are stored on the message.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      #region kind
      /// <summary>
      /// Presence is tracked apart from the value, so an unset Kind and one set to METHOD_UNKNOWN
      /// can be told apart.
      /// </summary>
      public bool HasKind {
        get { return result.hasKind; }
      }
      public global::belsatec.playlist4.proto.Playlist4ServiceMethodKind Kind {
        get { return result.Kind; }
        set { SetKind(value); }
      }
      /// <summary>
      /// An enum cannot be null, so no null check comes before the copy.
      /// </summary>
      public Builder SetKind(global::belsatec.playlist4.proto.Playlist4ServiceMethodKind value) {
        PrepareBuilder();
        result.hasKind = true;
        result.kind_ = value;
        return this;
      }
      /// <summary>
      /// Resets the stored value to METHOD_UNKNOWN, so Kind reads the same as it would if it had
      /// never been set.
      /// </summary>
      public Builder ClearKind() {
        PrepareBuilder();
        result.hasKind = false;
        result.kind_ = global::belsatec.playlist4.proto.Playlist4ServiceMethodKind.METHOD_UNKNOWN;
        return this;
      }
      #endregion
      
      #region get_current_revision_args
      public bool HasGetCurrentRevisionArgs {
       get { return result.hasGetCurrentRevisionArgs; }
      }
      public global::belsatec.playlist4.proto.GetCurrentRevisionArgs GetCurrentRevisionArgs {
        get { return result.GetCurrentRevisionArgs; }
        set { SetGetCurrentRevisionArgs(value); }
      }
      /// <summary>
      /// A null value throws before PrepareBuilder, so a failed call leaves the builder unchanged.
      /// The given message is stored by reference.
      /// </summary>
      public Builder SetGetCurrentRevisionArgs(global::belsatec.playlist4.proto.GetCurrentRevisionArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetCurrentRevisionArgs = true;
        result.getCurrentRevisionArgs_ = value;
        return this;
      }
      /// <summary>
      /// Uses Build rather than BuildPartial on the given builder, so the library's initialization
      /// check applies to the nested value.
      /// </summary>
      public Builder SetGetCurrentRevisionArgs(global::belsatec.playlist4.proto.GetCurrentRevisionArgs.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetCurrentRevisionArgs = true;
        result.getCurrentRevisionArgs_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a value other than the default instance is already present, the two are combined
      /// through a builder. For example, an existing value with one field set, merged with a value
      /// that sets another field, ends up holding both. Otherwise the given message is simply
      /// stored.
      /// </summary>
      public Builder MergeGetCurrentRevisionArgs(global::belsatec.playlist4.proto.GetCurrentRevisionArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetCurrentRevisionArgs &&
            result.getCurrentRevisionArgs_ != global::belsatec.playlist4.proto.GetCurrentRevisionArgs.DefaultInstance) {
            result.getCurrentRevisionArgs_ = global::belsatec.playlist4.proto.GetCurrentRevisionArgs.CreateBuilder(result.getCurrentRevisionArgs_).MergeFrom(value).BuildPartial();
        } else {
          result.getCurrentRevisionArgs_ = value;
        }
        result.hasGetCurrentRevisionArgs = true;
        return this;
      }
      /// <summary>
      /// Sets the reference to null; the message's getter then falls back to the default instance
      /// through ??.
      /// </summary>
      public Builder ClearGetCurrentRevisionArgs() {
        PrepareBuilder();
        result.hasGetCurrentRevisionArgs = false;
        result.getCurrentRevisionArgs_ = null;
        return this;
      }
      #endregion
      
      #region get_changes_in_sequence_range_args
      /// <summary>
      /// This section follows the same set, merge and clear rules as get_current_revision_args, for
      /// field number 3.
      /// </summary>
      public bool HasGetChangesInSequenceRangeArgs {
       get { return result.hasGetChangesInSequenceRangeArgs; }
      }
      public global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs GetChangesInSequenceRangeArgs {
        get { return result.GetChangesInSequenceRangeArgs; }
        set { SetGetChangesInSequenceRangeArgs(value); }
      }
      public Builder SetGetChangesInSequenceRangeArgs(global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetChangesInSequenceRangeArgs = true;
        result.getChangesInSequenceRangeArgs_ = value;
        return this;
      }
      public Builder SetGetChangesInSequenceRangeArgs(global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetChangesInSequenceRangeArgs = true;
        result.getChangesInSequenceRangeArgs_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The merge rule is the same as for field 2: combine with a value already present, otherwise
      /// store the given one.
      /// </summary>
      public Builder MergeGetChangesInSequenceRangeArgs(global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetChangesInSequenceRangeArgs &&
            result.getChangesInSequenceRangeArgs_ != global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs.DefaultInstance) {
            result.getChangesInSequenceRangeArgs_ = global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs.CreateBuilder(result.getChangesInSequenceRangeArgs_).MergeFrom(value).BuildPartial();
        } else {
          result.getChangesInSequenceRangeArgs_ = value;
        }
        result.hasGetChangesInSequenceRangeArgs = true;
        return this;
      }
      public Builder ClearGetChangesInSequenceRangeArgs() {
        PrepareBuilder();
        result.hasGetChangesInSequenceRangeArgs = false;
        result.getChangesInSequenceRangeArgs_ = null;
        return this;
      }
      #endregion
      
      #region obliterate_list_args
      /// <summary>
      /// This section follows the same rules, for field number 4.
      /// </summary>
      public bool HasObliterateListArgs {
       get { return result.hasObliterateListArgs; }
      }
      public global::belsatec.playlist4.proto.ObliterateListArgs ObliterateListArgs {
        get { return result.ObliterateListArgs; }
        set { SetObliterateListArgs(value); }
      }
      public Builder SetObliterateListArgs(global::belsatec.playlist4.proto.ObliterateListArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasObliterateListArgs = true;
        result.obliterateListArgs_ = value;
        return this;
      }
      public Builder SetObliterateListArgs(global::belsatec.playlist4.proto.ObliterateListArgs.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasObliterateListArgs = true;
        result.obliterateListArgs_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A value already present is combined with the given one; otherwise the given message is
      /// stored.
      /// </summary>
      public Builder MergeObliterateListArgs(global::belsatec.playlist4.proto.ObliterateListArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasObliterateListArgs &&
            result.obliterateListArgs_ != global::belsatec.playlist4.proto.ObliterateListArgs.DefaultInstance) {
            result.obliterateListArgs_ = global::belsatec.playlist4.proto.ObliterateListArgs.CreateBuilder(result.obliterateListArgs_).MergeFrom(value).BuildPartial();
        } else {
          result.obliterateListArgs_ = value;
        }
        result.hasObliterateListArgs = true;
        return this;
      }
      public Builder ClearObliterateListArgs() {
        PrepareBuilder();
        result.hasObliterateListArgs = false;
        result.obliterateListArgs_ = null;
        return this;
      }
      #endregion
      
      #region synchronize_args
      /// <summary>
      /// This section follows the same rules, for field number 5.
      /// </summary>
      public bool HasSynchronizeArgs {
       get { return result.hasSynchronizeArgs; }
      }
      public global::belsatec.playlist4.proto.SynchronizeArgs SynchronizeArgs {
        get { return result.SynchronizeArgs; }
        set { SetSynchronizeArgs(value); }
      }
      public Builder SetSynchronizeArgs(global::belsatec.playlist4.proto.SynchronizeArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSynchronizeArgs = true;
        result.synchronizeArgs_ = value;
        return this;
      }
      /// <summary>
      /// Build on the nested builder runs its initialization check, which matters here because the
      /// message's IsInitialized looks into this field.
      /// </summary>
      public Builder SetSynchronizeArgs(global::belsatec.playlist4.proto.SynchronizeArgs.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSynchronizeArgs = true;
        result.synchronizeArgs_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A value already present is combined with the given one; otherwise the given message is
      /// stored.
      /// </summary>
      public Builder MergeSynchronizeArgs(global::belsatec.playlist4.proto.SynchronizeArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSynchronizeArgs &&
            result.synchronizeArgs_ != global::belsatec.playlist4.proto.SynchronizeArgs.DefaultInstance) {
            result.synchronizeArgs_ = global::belsatec.playlist4.proto.SynchronizeArgs.CreateBuilder(result.synchronizeArgs_).MergeFrom(value).BuildPartial();
        } else {
          result.synchronizeArgs_ = value;
        }
        result.hasSynchronizeArgs = true;
        return this;
      }
      public Builder ClearSynchronizeArgs() {
        PrepareBuilder();
        result.hasSynchronizeArgs = false;
        result.synchronizeArgs_ = null;
        return this;
      }
      #endregion
      
      #region update_published_args
      /// <summary>
      /// This section follows the same rules, for field number 6.
      /// </summary>
      public bool HasUpdatePublishedArgs {
       get { return result.hasUpdatePublishedArgs; }
      }
      public global::belsatec.playlist4.proto.UpdatePublishedArgs UpdatePublishedArgs {
        get { return result.UpdatePublishedArgs; }
        set { SetUpdatePublishedArgs(value); }
      }
      public Builder SetUpdatePublishedArgs(global::belsatec.playlist4.proto.UpdatePublishedArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdatePublishedArgs = true;
        result.updatePublishedArgs_ = value;
        return this;
      }
      public Builder SetUpdatePublishedArgs(global::belsatec.playlist4.proto.UpdatePublishedArgs.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdatePublishedArgs = true;
        result.updatePublishedArgs_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A value already present is combined with the given one; otherwise the given message is
      /// stored.
      /// </summary>
      public Builder MergeUpdatePublishedArgs(global::belsatec.playlist4.proto.UpdatePublishedArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpdatePublishedArgs &&
            result.updatePublishedArgs_ != global::belsatec.playlist4.proto.UpdatePublishedArgs.DefaultInstance) {
            result.updatePublishedArgs_ = global::belsatec.playlist4.proto.UpdatePublishedArgs.CreateBuilder(result.updatePublishedArgs_).MergeFrom(value).BuildPartial();
        } else {
          result.updatePublishedArgs_ = value;
        }
        result.hasUpdatePublishedArgs = true;
        return this;
      }
      public Builder ClearUpdatePublishedArgs() {
        PrepareBuilder();
        result.hasUpdatePublishedArgs = false;
        result.updatePublishedArgs_ = null;
        return this;
      }
      #endregion
      
      #region get_changes_in_sequence_range_matching_pl3_version_args
      /// <summary>
      /// This section follows the same rules, for field number 7.
      /// </summary>
      public bool HasGetChangesInSequenceRangeMatchingPl3VersionArgs {
       get { return result.hasGetChangesInSequenceRangeMatchingPl3VersionArgs; }
      }
      public global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs GetChangesInSequenceRangeMatchingPl3VersionArgs {
        get { return result.GetChangesInSequenceRangeMatchingPl3VersionArgs; }
        set { SetGetChangesInSequenceRangeMatchingPl3VersionArgs(value); }
      }
      public Builder SetGetChangesInSequenceRangeMatchingPl3VersionArgs(global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetChangesInSequenceRangeMatchingPl3VersionArgs = true;
        result.getChangesInSequenceRangeMatchingPl3VersionArgs_ = value;
        return this;
      }
      public Builder SetGetChangesInSequenceRangeMatchingPl3VersionArgs(global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetChangesInSequenceRangeMatchingPl3VersionArgs = true;
        result.getChangesInSequenceRangeMatchingPl3VersionArgs_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A value already present is combined with the given one; otherwise the given message is
      /// stored.
      /// </summary>
      public Builder MergeGetChangesInSequenceRangeMatchingPl3VersionArgs(global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetChangesInSequenceRangeMatchingPl3VersionArgs &&
            result.getChangesInSequenceRangeMatchingPl3VersionArgs_ != global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs.DefaultInstance) {
            result.getChangesInSequenceRangeMatchingPl3VersionArgs_ = global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs.CreateBuilder(result.getChangesInSequenceRangeMatchingPl3VersionArgs_).MergeFrom(value).BuildPartial();
        } else {
          result.getChangesInSequenceRangeMatchingPl3VersionArgs_ = value;
        }
        result.hasGetChangesInSequenceRangeMatchingPl3VersionArgs = true;
        return this;
      }
      public Builder ClearGetChangesInSequenceRangeMatchingPl3VersionArgs() {
        PrepareBuilder();
        result.hasGetChangesInSequenceRangeMatchingPl3VersionArgs = false;
        result.getChangesInSequenceRangeMatchingPl3VersionArgs_ = null;
        return this;
      }
      #endregion
      
      #region get_snapshot_at_revision_args
      /// <summary>
      /// This section follows the same rules, for field number 8.
      /// </summary>
      public bool HasGetSnapshotAtRevisionArgs {
       get { return result.hasGetSnapshotAtRevisionArgs; }
      }
      public global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs GetSnapshotAtRevisionArgs {
        get { return result.GetSnapshotAtRevisionArgs; }
        set { SetGetSnapshotAtRevisionArgs(value); }
      }
      public Builder SetGetSnapshotAtRevisionArgs(global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetSnapshotAtRevisionArgs = true;
        result.getSnapshotAtRevisionArgs_ = value;
        return this;
      }
      public Builder SetGetSnapshotAtRevisionArgs(global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetSnapshotAtRevisionArgs = true;
        result.getSnapshotAtRevisionArgs_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A value already present is combined with the given one; otherwise the given message is
      /// stored.
      /// </summary>
      public Builder MergeGetSnapshotAtRevisionArgs(global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetSnapshotAtRevisionArgs &&
            result.getSnapshotAtRevisionArgs_ != global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.DefaultInstance) {
            result.getSnapshotAtRevisionArgs_ = global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.CreateBuilder(result.getSnapshotAtRevisionArgs_).MergeFrom(value).BuildPartial();
        } else {
          result.getSnapshotAtRevisionArgs_ = value;
        }
        result.hasGetSnapshotAtRevisionArgs = true;
        return this;
      }
      public Builder ClearGetSnapshotAtRevisionArgs() {
        PrepareBuilder();
        result.hasGetSnapshotAtRevisionArgs = false;
        result.getSnapshotAtRevisionArgs_ = null;
        return this;
      }
      #endregion
    }
    #endregion
    
    /// <summary>
    /// Each wire tag is the field number times 8 plus the wire type. For example, Kind is 1 × 8 + 0
    /// = 8, and field 3 is 3 × 8 + 2 = 26, matching the cases in MergeFrom and the tag table at the
    /// end of the class.
    /// </summary>
    public const int KindFieldNumber = 1;
    public const int GetCurrentRevisionArgsFieldNumber = 2;
    public const int GetChangesInSequenceRangeArgsFieldNumber = 3;
    public const int ObliterateListArgsFieldNumber = 4;
    public const int SynchronizeArgsFieldNumber = 5;
    public const int UpdatePublishedArgsFieldNumber = 6;
    public const int GetChangesInSequenceRangeMatchingPl3VersionArgsFieldNumber = 7;
    public const int GetSnapshotAtRevisionArgsFieldNumber = 8;
    private bool hasKind;
    /// <summary>
    /// Starts as METHOD_UNKNOWN, so Kind reads as that value whenever hasKind is false.
    /// </summary>
    private global::belsatec.playlist4.proto.Playlist4ServiceMethodKind kind_ = global::belsatec.playlist4.proto.Playlist4ServiceMethodKind.METHOD_UNKNOWN;
    public bool HasKind {
      get { return hasKind; }
    }
    public global::belsatec.playlist4.proto.Playlist4ServiceMethodKind Kind {
      get { return kind_; }
    }
    
    /// <summary>
    /// The reference stays null while the field is unset or cleared. The flag, not the reference,
    /// decides whether the field is written.
    /// </summary>
    private bool hasGetCurrentRevisionArgs;
    private global::belsatec.playlist4.proto.GetCurrentRevisionArgs getCurrentRevisionArgs_;
    public bool HasGetCurrentRevisionArgs {
      get { return hasGetCurrentRevisionArgs; }
    }
    public global::belsatec.playlist4.proto.GetCurrentRevisionArgs GetCurrentRevisionArgs {
      // Never returns null: when the field is unset, the getter returns the shared default
      // instance.
      get { return getCurrentRevisionArgs_ ?? global::belsatec.playlist4.proto.GetCurrentRevisionArgs.DefaultInstance; }
    }
    
    private bool hasGetChangesInSequenceRangeArgs;
    private global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs getChangesInSequenceRangeArgs_;
    public bool HasGetChangesInSequenceRangeArgs {
      get { return hasGetChangesInSequenceRangeArgs; }
    }
    public global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs GetChangesInSequenceRangeArgs {
      get { return getChangesInSequenceRangeArgs_ ?? global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs.DefaultInstance; }
    }
    
    private bool hasObliterateListArgs;
    private global::belsatec.playlist4.proto.ObliterateListArgs obliterateListArgs_;
    public bool HasObliterateListArgs {
      get { return hasObliterateListArgs; }
    }
    public global::belsatec.playlist4.proto.ObliterateListArgs ObliterateListArgs {
      get { return obliterateListArgs_ ?? global::belsatec.playlist4.proto.ObliterateListArgs.DefaultInstance; }
    }
    
    private bool hasSynchronizeArgs;
    private global::belsatec.playlist4.proto.SynchronizeArgs synchronizeArgs_;
    public bool HasSynchronizeArgs {
      get { return hasSynchronizeArgs; }
    }
    public global::belsatec.playlist4.proto.SynchronizeArgs SynchronizeArgs {
      get { return synchronizeArgs_ ?? global::belsatec.playlist4.proto.SynchronizeArgs.DefaultInstance; }
    }
    
    private bool hasUpdatePublishedArgs;
    private global::belsatec.playlist4.proto.UpdatePublishedArgs updatePublishedArgs_;
    public bool HasUpdatePublishedArgs {
      get { return hasUpdatePublishedArgs; }
    }
    public global::belsatec.playlist4.proto.UpdatePublishedArgs UpdatePublishedArgs {
      get { return updatePublishedArgs_ ?? global::belsatec.playlist4.proto.UpdatePublishedArgs.DefaultInstance; }
    }
    
    private bool hasGetChangesInSequenceRangeMatchingPl3VersionArgs;
    private global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs getChangesInSequenceRangeMatchingPl3VersionArgs_;
    public bool HasGetChangesInSequenceRangeMatchingPl3VersionArgs {
      get { return hasGetChangesInSequenceRangeMatchingPl3VersionArgs; }
    }
    public global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs GetChangesInSequenceRangeMatchingPl3VersionArgs {
      get { return getChangesInSequenceRangeMatchingPl3VersionArgs_ ?? global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs.DefaultInstance; }
    }
    
    private bool hasGetSnapshotAtRevisionArgs;
    private global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs getSnapshotAtRevisionArgs_;
    public bool HasGetSnapshotAtRevisionArgs {
      get { return hasGetSnapshotAtRevisionArgs; }
    }
    public global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs GetSnapshotAtRevisionArgs {
      get { return getSnapshotAtRevisionArgs_ ?? global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.DefaultInstance; }
    }
    
    /// <summary>
    /// Only SynchronizeArgs is looked into. A message with no fields set, or with any other
    /// argument set, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasSynchronizeArgs) {
          if (!SynchronizeArgs.IsInitialized) {
            return false;
          }
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the fields in field-number order. The second argument indexes the sorted name table:
    /// kind is at index 4 and getCurrentRevisionArgs at index 2, so any change to that table must
    /// be matched here.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _playlist4ServiceCallFieldNames;
      if (hasKind) {
        // The enum is passed both as its number and as itself, leaving the stream to choose how to
        // write it.
        output.WriteEnum(1, field_names[4], (int) Kind, Kind);
      }
      if (hasGetCurrentRevisionArgs) {
        output.WriteMessage(2, field_names[2], GetCurrentRevisionArgs);
      }
      if (hasGetChangesInSequenceRangeArgs) {
        output.WriteMessage(3, field_names[0], GetChangesInSequenceRangeArgs);
      }
      if (hasObliterateListArgs) {
        output.WriteMessage(4, field_names[5], ObliterateListArgs);
      }
      if (hasSynchronizeArgs) {
        output.WriteMessage(5, field_names[6], SynchronizeArgs);
      }
      if (hasUpdatePublishedArgs) {
        output.WriteMessage(6, field_names[7], UpdatePublishedArgs);
      }
      if (hasGetChangesInSequenceRangeMatchingPl3VersionArgs) {
        output.WriteMessage(7, field_names[1], GetChangesInSequenceRangeMatchingPl3VersionArgs);
      }
      if (hasGetSnapshotAtRevisionArgs) {
        output.WriteMessage(8, field_names[3], GetSnapshotAtRevisionArgs);
      }
      // Unknown fields go last, so values read but not understood are written back out.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not yet computed". 0 cannot serve that role, because an empty message has size 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Returns the cached total, computed once per message.
        if (size != -1) return size;
        
          size = 0;
        if (hasKind) {
          // Only fields whose presence flag is set add to the size, in the same order that WriteTo
          // writes them.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Kind);
        }
        if (hasGetCurrentRevisionArgs) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, GetCurrentRevisionArgs);
        }
        if (hasGetChangesInSequenceRangeArgs) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, GetChangesInSequenceRangeArgs);
        }
        if (hasObliterateListArgs) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, ObliterateListArgs);
        }
        if (hasSynchronizeArgs) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, SynchronizeArgs);
        }
        if (hasUpdatePublishedArgs) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, UpdatePublishedArgs);
        }
        if (hasGetChangesInSequenceRangeMatchingPl3VersionArgs) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, GetChangesInSequenceRangeMatchingPl3VersionArgs);
        }
        if (hasGetSnapshotAtRevisionArgs) {
          size += pb::CodedOutputStream.ComputeMessageSize(8, GetSnapshotAtRevisionArgs);
        }
        // Unknown fields count toward the total, since WriteTo writes them too.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    #region Parsing Methods
    /// <summary>
    /// Every ParseFrom overload starts a fresh builder, merges the input, then calls BuildParsed,
    /// which rejects a message that fails IsInitialized.
    /// </summary>
    public static Playlist4ServiceCall ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static Playlist4ServiceCall ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static Playlist4ServiceCall ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static Playlist4ServiceCall ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static Playlist4ServiceCall ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Playlist4ServiceCall ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a length prefix, then read only that many bytes, so several
    /// messages can sit one after another in one stream.
    /// </summary>
    public static Playlist4ServiceCall ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Playlist4ServiceCall ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Playlist4ServiceCall ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Playlist4ServiceCall ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the message itself unchanged; read-only state is tracked by the builders'
    /// resultIsReadOnly flag.
    /// </summary>
    private Playlist4ServiceCall MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so this message stays unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Playlist4ServiceCall prototype) {
      return new Builder(prototype);
    }
    #endregion
    /// <summary>
    /// Reading Playlist.Descriptor runs that class's static initialization before any descriptor or
    /// accessor table is used. The result of the comparison is thrown away.
    /// </summary>
    static Playlist4ServiceCall() {
      object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
    }
    /// <summary>
    /// The names must stay in ordinal sorted order, because MergeFrom looks them up with
    /// BinarySearch. A new field has to be inserted at its sorted position, with the tag table and
    /// the WriteTo indices updated to match.
    /// </summary>
    static readonly string[] _playlist4ServiceCallFieldNames = new string[] { "getChangesInSequenceRangeArgs", "getChangesInSequenceRangeMatchingPl3VersionArgs", "getCurrentRevisionArgs", "getSnapshotAtRevisionArgs", "kind", "obliterateListArgs", "synchronizeArgs", "updatePublishedArgs" };
    /// <summary>
    /// Matches the name table position by position. For example, index 0,
    /// "getChangesInSequenceRangeArgs", maps to 26, which is field 3 as a length-delimited value.
    /// </summary>
    static readonly uint[] _playlist4ServiceCallFieldTags = new uint[] { 26, 58, 18, 66, 8, 34, 42, 50 };
  }
  
}

#endregion Designer generated code
