/*
 * Holds a configuration reply made of three optional strings (domain, app id, app namespace) and
 * two optional nested messages (auth and open-graph settings), with Protocol Buffers binary
 * encoding and decoding. Instances are built through the nested Builder, which edits a private
 * ConfigReply copy-on-write and hands it out unchanged once built. Parsing goes through the
 * Builder's stream MergeFrom, which maps wire tags or field names onto the private fields, while
 * WriteTo and SerializedSize walk the same five fields in field-number order. Each field has a
 * presence flag beside its value, so an unset string reads as "" and an unset nested message reads
 * as its type's default instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.facebook.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ConfigReply : pb::GeneratedMessage<ConfigReply, ConfigReply.Builder> {
    private ConfigReply() { }
    /// <summary>
    /// Shared empty message returned by DefaultInstance; builders start from it and Clear returns
    /// to it, and MergeFrom compares against this exact reference to skip merging an empty message.
    /// </summary>
    private static readonly ConfigReply defaultInstance = new ConfigReply().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the stream parser binary-searches it by field name;
    /// WriteTo also picks names from it by index, so domain is index 3 even though it is field 1.
    /// </summary>
    private static readonly string[] _configReplyFieldNames = new string[] { "app_id", "app_namespace", "auth", "domain", "og" };
    /// <summary>
    /// Parallel to the name array: each entry is the wire tag for the name at the same index,
    /// computed as field number shifted left by 3 plus wire type 2 (length-delimited), e.g. app_id
    /// is field 2, so 2*8+2 = 18, and domain is field 1, so 1*8+2 = 10.
    /// </summary>
    private static readonly uint[] _configReplyFieldTags = new uint[] { 18, 26, 34, 10, 42 };
    
    public static ConfigReply DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ConfigReply DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ConfigReply ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_ConfigReply__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ConfigReply, ConfigReply.Builder> InternalFieldAccessors {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_ConfigReply__FieldAccessorTable; }
    }
    
    public const int DomainFieldNumber = 1;
    private bool hasDomain;
    /// <summary>
    /// Starts as "" so Domain never returns null; HasDomain is the only way to tell an unset field
    /// from one explicitly set to the empty string.
    /// </summary>
    private string domain_ = "";
    public bool HasDomain {
      get { return hasDomain; }
    }
    public string Domain {
      get { return domain_; }
    }
    
    public const int AppIdFieldNumber = 2;
    private bool hasAppId;
    private string appId_ = "";
    public bool HasAppId {
      get { return hasAppId; }
    }
    public string AppId {
      get { return appId_; }
    }
    
    public const int AppNamespaceFieldNumber = 3;
    private bool hasAppNamespace;
    private string appNamespace_ = "";
    public bool HasAppNamespace {
      get { return hasAppNamespace; }
    }
    public string AppNamespace {
      get { return appNamespace_; }
    }
    
    public const int AuthFieldNumber = 4;
    private bool hasAuth;
    private global::belsatec.facebook.proto.AuthConfig auth_;
    public bool HasAuth {
      get { return hasAuth; }
    }
    public global::belsatec.facebook.proto.AuthConfig Auth {
      // Never returns null: with no nested message stored it falls back to the AuthConfig default
      // instance, so callers must check HasAuth to know whether one was sent.
      get { return auth_ ?? global::belsatec.facebook.proto.AuthConfig.DefaultInstance; }
    }
    
    public const int OgFieldNumber = 5;
    private bool hasOg;
    private global::belsatec.facebook.proto.OpenGraphConfig og_;
    public bool HasOg {
      get { return hasOg; }
    }
    public global::belsatec.facebook.proto.OpenGraphConfig Og {
      // Same fallback as Auth: an absent open-graph block reads as the OpenGraphConfig default
      // instance rather than null.
      get { return og_ ?? global::belsatec.facebook.proto.OpenGraphConfig.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // No field here is checked for presence, so a parsed or built reply always counts as
        // complete.
        return true;
      }
    }
    
    /// <summary>
    /// Emits only fields whose presence flag is set, in ascending field-number order, then appends
    /// any unknown fields kept from parsing so they round-trip unchanged.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _configReplyFieldNames;
      if (hasDomain) {
        output.WriteString(1, field_names[3], Domain);
      }
      if (hasAppId) {
        output.WriteString(2, field_names[0], AppId);
      }
      if (hasAppNamespace) {
        output.WriteString(3, field_names[1], AppNamespace);
      }
      if (hasAuth) {
        output.WriteMessage(4, field_names[2], Auth);
      }
      if (hasOg) {
        output.WriteMessage(5, field_names[4], Og);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Minus one marks "not yet computed"; any real size is zero or more, so the sentinel cannot
    /// collide with a result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // After the first call the cached total is returned, so the sum below runs once per
        // message instance.
        if (size != -1) return size;
        
        size = 0;
        if (hasDomain) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Domain);
        }
        if (hasAppId) {
          size += pb::CodedOutputStream.ComputeStringSize(2, AppId);
        }
        if (hasAppNamespace) {
          size += pb::CodedOutputStream.ComputeStringSize(3, AppNamespace);
        }
        if (hasAuth) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, Auth);
        }
        if (hasOg) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, Og);
        }
        // Unknown fields count toward the size because WriteTo writes them back out.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static ConfigReply ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
      // BuildParsed turns the builder's result into the returned message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ConfigReply ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ConfigReply ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ConfigReply ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ConfigReply ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ConfigReply ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ConfigReply ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ConfigReply ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ConfigReply ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ConfigReply ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; whether it may still be changed is tracked only by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private ConfigReply MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first edit, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ConfigReply prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<ConfigReply, Builder> {
      /// <summary>
      /// True while result may be shared with callers or be the default instance; any edit must
      /// copy it first through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private ConfigReply result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = ConfigReply.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(ConfigReply cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: if result is shared, it is replaced with a fresh message and the old
      /// values are merged into it, so a message already returned by BuildPartial or passed in as a
      /// prototype is never changed. Every setter, clearer and merge calls this before touching
      /// result.
      /// </summary>
      private ConfigReply PrepareBuilder() {
        if (resultIsReadOnly) {
          ConfigReply original = result;
          result = new ConfigReply();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ConfigReply MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Nothing is copied here; the builder points back at the shared default and the next edit
        // makes a private copy.
        result = ConfigReply.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result can be shared by both builders, since whichever edits first copies
          // it.
          return new Builder(result);
        } else {
          // A result still being edited is copied by merging, so later edits to either builder
          // stay apart.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.facebook.proto.ConfigReply.Descriptor; }
      }
      
      public override ConfigReply DefaultInstanceForType {
        get { return global::belsatec.facebook.proto.ConfigReply.DefaultInstance; }
      }
      
      public override ConfigReply BuildPartial() {
        // Returns the already-frozen result unchanged, e.g. when nothing was edited since the
        // builder was created or last built.
        if (resultIsReadOnly) {
          return result;
        }
        // The flag flips before returning, so further edits on this builder copy result instead of
        // changing the message just handed out.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        // A plain IMessage of another runtime type goes to the base class's generic field-by-field
        // merge instead of the typed merge below.
        if (other is ConfigReply) {
          return MergeFrom((ConfigReply) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ConfigReply other) {
        // Reference check against the shared empty message: merging it would change nothing, so
        // the copy in PrepareBuilder is skipped too.
        if (other == global::belsatec.facebook.proto.ConfigReply.DefaultInstance) return this;
        PrepareBuilder();
        // Strings present in other overwrite ours; nested messages below are merged field by field
        // instead of replaced.
        if (other.HasDomain) {
          Domain = other.Domain;
        }
        if (other.HasAppId) {
          AppId = other.AppId;
        }
        if (other.HasAppNamespace) {
          AppNamespace = other.AppNamespace;
        }
        if (other.HasAuth) {
          MergeAuth(other.Auth);
        }
        if (other.HasOg) {
          MergeOg(other.Og);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or a group-end tag is seen; known tags fill result
      /// directly, and all others go into an unknown-field set that is created only on first need
      /// and starts from the fields already kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input gives fields by name; the name is looked up in
          // the sorted name array and turned into the matching wire tag, e.g. "auth" is found at
          // index 2 and becomes tag 34.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_configReplyFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _configReplyFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              // A name not in the array has no tag to dispatch on, so it is stored as unknown and
              // the loop moves to the next field.
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Reached only for a zero tag with no name, which is not a legal protobuf tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // A group-end tag means this message was nested as a group and is now finished, so
              // reading stops and any unknown fields gathered so far are saved.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if(unknownFields != null) {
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
              // ReadString writes straight into the private field by reference, and its return
              // value sets the presence flag.
              result.hasDomain = input.ReadString(ref result.domain_);
              break;
            }
            case 18: {
              result.hasAppId = input.ReadString(ref result.appId_);
              break;
            }
            case 26: {
              result.hasAppNamespace = input.ReadString(ref result.appNamespace_);
              break;
            }
            case 34: {
              global::belsatec.facebook.proto.AuthConfig.Builder subBuilder = global::belsatec.facebook.proto.AuthConfig.CreateBuilder();
              // If Auth was already read earlier in the stream, the new occurrence is merged on
              // top of it instead of replacing it, so a nested message split over several entries
              // combines into one.
              if (result.hasAuth) {
                subBuilder.MergeFrom(Auth);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigns through the builder's Auth property, so SetAuth marks the field present.
              Auth = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::belsatec.facebook.proto.OpenGraphConfig.Builder subBuilder = global::belsatec.facebook.proto.OpenGraphConfig.CreateBuilder();
              // Same combining rule as Auth: a repeated open-graph entry merges into the one
              // already read.
              if (result.hasOg) {
                subBuilder.MergeFrom(Og);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Og = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          // The unknown fields are stored only once parsing reaches the end of the input; the
          // group-end path above stores them itself before returning.
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasDomain {
        get { return result.hasDomain; }
      }
      public string Domain {
        get { return result.Domain; }
        set { SetDomain(value); }
      }
      public Builder SetDomain(string value) {
        // Null is rejected before PrepareBuilder, so a bad argument leaves the builder untouched;
        // an unset string is expressed through ClearDomain instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDomain = true;
        result.domain_ = value;
        return this;
      }
      public Builder ClearDomain() {
        PrepareBuilder();
        result.hasDomain = false;
        // Clearing puts back the same "" the message starts with, so Domain reads identically to a
        // never-set field.
        result.domain_ = "";
        return this;
      }
      
      public bool HasAppId {
        get { return result.hasAppId; }
      }
      public string AppId {
        get { return result.AppId; }
        set { SetAppId(value); }
      }
      public Builder SetAppId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAppId = true;
        result.appId_ = value;
        return this;
      }
      public Builder ClearAppId() {
        PrepareBuilder();
        result.hasAppId = false;
        result.appId_ = "";
        return this;
      }
      
      public bool HasAppNamespace {
        get { return result.hasAppNamespace; }
      }
      public string AppNamespace {
        get { return result.AppNamespace; }
        set { SetAppNamespace(value); }
      }
      public Builder SetAppNamespace(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAppNamespace = true;
        result.appNamespace_ = value;
        return this;
      }
      public Builder ClearAppNamespace() {
        PrepareBuilder();
        result.hasAppNamespace = false;
        result.appNamespace_ = "";
        return this;
      }
      
      public bool HasAuth {
        get { return result.hasAuth; }
      }
      public global::belsatec.facebook.proto.AuthConfig Auth {
        get { return result.Auth; }
        set { SetAuth(value); }
      }
      public Builder SetAuth(global::belsatec.facebook.proto.AuthConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuth = true;
        result.auth_ = value;
        return this;
      }
      public Builder SetAuth(global::belsatec.facebook.proto.AuthConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuth = true;
        // The nested builder is built at this moment, so later edits to it do not reach this
        // reply.
        result.auth_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAuth(global::belsatec.facebook.proto.AuthConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when an Auth is present and is not the shared default;
        // otherwise the incoming value is stored as is, since merging into an empty message would
        // give the same fields.
        if (result.hasAuth &&
            result.auth_ != global::belsatec.facebook.proto.AuthConfig.DefaultInstance) {
            result.auth_ = global::belsatec.facebook.proto.AuthConfig.CreateBuilder(result.auth_).MergeFrom(value).BuildPartial();
        } else {
          result.auth_ = value;
        }
        result.hasAuth = true;
        return this;
      }
      public Builder ClearAuth() {
        PrepareBuilder();
        result.hasAuth = false;
        // Storing null, not the default instance, is what lets the Auth getter fall back to
        // AuthConfig.DefaultInstance.
        result.auth_ = null;
        return this;
      }
      
      public bool HasOg {
        get { return result.hasOg; }
      }
      public global::belsatec.facebook.proto.OpenGraphConfig Og {
        get { return result.Og; }
        set { SetOg(value); }
      }
      public Builder SetOg(global::belsatec.facebook.proto.OpenGraphConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOg = true;
        result.og_ = value;
        return this;
      }
      public Builder SetOg(global::belsatec.facebook.proto.OpenGraphConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOg = true;
        result.og_ = builderForValue.Build();
        return this;
      }
      public Builder MergeOg(global::belsatec.facebook.proto.OpenGraphConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same rule as MergeAuth: combine with an existing non-default open-graph block, otherwise
        // take the incoming value as it is.
        if (result.hasOg &&
            result.og_ != global::belsatec.facebook.proto.OpenGraphConfig.DefaultInstance) {
            result.og_ = global::belsatec.facebook.proto.OpenGraphConfig.CreateBuilder(result.og_).MergeFrom(value).BuildPartial();
        } else {
          result.og_ = value;
        }
        result.hasOg = true;
        return this;
      }
      public Builder ClearOg() {
        PrepareBuilder();
        result.hasOg = false;
        // Null makes the Og getter return the OpenGraphConfig default instance again.
        result.og_ = null;
        return this;
      }
    }
    static ConfigReply() {
      // The comparison's result is discarded; reading Facebook.Descriptor forces that class's
      // static setup to run, which fills in the descriptor and accessor table that Descriptor and
      // InternalFieldAccessors return.
      object.ReferenceEquals(global::belsatec.facebook.proto.Facebook.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
