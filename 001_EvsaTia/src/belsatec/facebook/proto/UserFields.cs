/*
 * Holds a message of nine optional boolean flags, each paired with a has-flag that records whether
 * it was set, and encodes them in the Protocol Buffers wire format as varint fields 1 to 9.
 * Instances are read-only once built; every change goes through the nested Builder, which shares a
 * message until the first write and then copies it. Parsing runs ParseFrom to CreateBuilder, then
 * MergeFrom, then BuildParsed. Serialization calls SerializedSize, which caches its total, and
 * then WriteTo. The static constructor reads the file-level descriptor first, so the descriptor
 * and accessor tables exist before use.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace belsatec.facebook.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UserFields : pb::GeneratedMessage<UserFields, UserFields.Builder> {
    private UserFields() { }
    /// <summary>
    /// Shared empty instance with no has-flags set; builders start from it, and MergeFrom skips it
    /// by reference.
    /// </summary>
    private static readonly UserFields defaultInstance = new UserFields().MakeReadOnly();
    /// <summary>
    /// These names are in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch; WriteTo picks them by that sorted index, not by field number.
    /// </summary>
    private static readonly string[] _userFieldsFieldNames = new string[] { "app_user", "display_name", "email", "first_name", "gender", "last_name", "middle_name", "picture_large", "picture_square" };
    /// <summary>
    /// Each tag sits at the same index as its name, and equals field number shifted left by three
    /// with wire type 0 (varint). For example, email is field 9, so 9 &lt;&lt; 3 = 72. Reordering
    /// one array without the other breaks name lookup.
    /// </summary>
    private static readonly uint[] _userFieldsFieldTags = new uint[] { 8, 16, 72, 24, 64, 40, 32, 48, 56 };
    
    public const int AppUserFieldNumber = 1;
    /// <summary>
    /// Each field is a pair: the has-flag tells an unset field from one set to false, and only
    /// fields whose has-flag is true are written, sized or merged.
    /// </summary>
    private bool hasAppUser;
    private bool appUser_;
    public bool HasAppUser {
      get { return hasAppUser; }
    }
    public bool AppUser {
      get { return appUser_; }
    }
    
    public const int DisplayNameFieldNumber = 2;
    private bool hasDisplayName;
    private bool displayName_;
    public bool HasDisplayName {
      get { return hasDisplayName; }
    }
    public bool DisplayName {
      get { return displayName_; }
    }
    
    public const int FirstNameFieldNumber = 3;
    private bool hasFirstName;
    private bool firstName_;
    public bool HasFirstName {
      get { return hasFirstName; }
    }
    public bool FirstName {
      get { return firstName_; }
    }
    
    public const int MiddleNameFieldNumber = 4;
    private bool hasMiddleName;
    private bool middleName_;
    public bool HasMiddleName {
      get { return hasMiddleName; }
    }
    public bool MiddleName {
      get { return middleName_; }
    }
    
    public const int LastNameFieldNumber = 5;
    private bool hasLastName;
    private bool lastName_;
    public bool HasLastName {
      get { return hasLastName; }
    }
    public bool LastName {
      get { return lastName_; }
    }
    
    public const int PictureLargeFieldNumber = 6;
    private bool hasPictureLarge;
    private bool pictureLarge_;
    public bool HasPictureLarge {
      get { return hasPictureLarge; }
    }
    public bool PictureLarge {
      get { return pictureLarge_; }
    }
    
    public const int PictureSquareFieldNumber = 7;
    private bool hasPictureSquare;
    private bool pictureSquare_;
    public bool HasPictureSquare {
      get { return hasPictureSquare; }
    }
    public bool PictureSquare {
      get { return pictureSquare_; }
    }

    public const int GenderFieldNumber = 8;
    private bool hasGender;
    private bool gender_;
    public bool HasGender {
      get { return hasGender; }
    }
    public bool Gender {
      get { return gender_; }
    }
    
    public const int EmailFieldNumber = 9;
    private bool hasEmail;
    private bool email_;
    public bool HasEmail {
      get { return hasEmail; }
    }
    public bool Email {
      get { return email_; }
    }

    public static UserFields DefaultInstance {
      get { return defaultInstance; }
    }

    public override UserFields DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override UserFields ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_UserFields__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<UserFields, UserFields.Builder> InternalFieldAccessors {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_UserFields__FieldAccessorTable; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized, and BuildParsed cannot fail
    /// on missing fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order; field_names is indexed by sorted position, so
    /// FirstName (field 3) uses index 3 and Email (field 9) uses index 2. Unknown fields kept from
    /// parsing are written last.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _userFieldsFieldNames;
      if (hasAppUser) {
        output.WriteBool(1, field_names[0], AppUser);
      }
      if (hasDisplayName) {
        output.WriteBool(2, field_names[1], DisplayName);
      }
      if (hasFirstName) {
        output.WriteBool(3, field_names[3], FirstName);
      }
      if (hasMiddleName) {
        output.WriteBool(4, field_names[6], MiddleName);
      }
      if (hasLastName) {
        output.WriteBool(5, field_names[5], LastName);
      }
      if (hasPictureLarge) {
        output.WriteBool(6, field_names[7], PictureLarge);
      }
      if (hasPictureSquare) {
        output.WriteBool(7, field_names[8], PictureSquare);
      }
      if (hasGender) {
        output.WriteBool(8, field_names[4], Gender);
      }
      if (hasEmail) {
        output.WriteBool(9, field_names[2], Email);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; built messages are not mutated afterwards, so the cached value
    /// stays valid.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // A field number below 16 fits its tag in one byte and a bool takes one byte, so each set
        // field adds 2 bytes. With only AppUser and Email set, the size is 4 plus the unknown
        // fields' size.
        if (size != -1) return size;
        
        size = 0;
        if (hasAppUser) {
          size += pb::CodedOutputStream.ComputeBoolSize(1, AppUser);
        }
        if (hasDisplayName) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, DisplayName);
        }
        if (hasFirstName) {
          size += pb::CodedOutputStream.ComputeBoolSize(3, FirstName);
        }
        if (hasMiddleName) {
          size += pb::CodedOutputStream.ComputeBoolSize(4, MiddleName);
        }
        if (hasLastName) {
          size += pb::CodedOutputStream.ComputeBoolSize(5, LastName);
        }
        if (hasPictureLarge) {
          size += pb::CodedOutputStream.ComputeBoolSize(6, PictureLarge);
        }
        if (hasPictureSquare) {
          size += pb::CodedOutputStream.ComputeBoolSize(7, PictureSquare);
        }
        if (hasGender) {
          size += pb::CodedOutputStream.ComputeBoolSize(8, Gender);
        }
        if (hasEmail) {
          size += pb::CodedOutputStream.ComputeBoolSize(9, Email);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    #region Static methods
    /// <summary>
    /// Every ParseFrom overload merges into a fresh builder and returns BuildParsed's message;
    /// input that does not parse throws rather than returning a partial message.
    /// </summary>
    public static UserFields ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UserFields ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UserFields ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UserFields ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UserFields ParseFrom(Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UserFields ParseFrom(Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and consumes only that many bytes, so several messages can
    /// follow one another on one stream.
    /// </summary>
    public static UserFields ParseDelimitedFrom(Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static UserFields ParseDelimitedFrom(Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static UserFields ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UserFields ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no mutable state to freeze, so this returns the same instance; read-only status is
    /// tracked by the builder's resultIsReadOnly flag.
    /// </summary>
    private UserFields MakeReadOnly() {
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UserFields prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<UserFields, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype, or an already built
      /// message) and must not be written; PrepareBuilder copies it first.
      /// </summary>
      private bool resultIsReadOnly;
      private UserFields result;
      
      /// <summary>
      /// Starts by sharing the default instance; no allocation happens until the first setter or
      /// merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying; the copy is deferred to PrepareBuilder so ToBuilder is
      /// cheap when nothing is changed.
      /// </summary>
      internal Builder(UserFields cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: a shared result is replaced by a new instance, and the old values are
      /// merged in. The flag is cleared before MergeFrom, because MergeFrom calls PrepareBuilder
      /// again and would otherwise recurse.
      /// </summary>
      private UserFields PrepareBuilder() {
        if (resultIsReadOnly) {
          UserFields original = result;
          result = new UserFields();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override UserFields MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops any private copy and shares the default instance again, so all has-flags read false.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders; a private, mutable result is copied so
      /// that later edits to one builder do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.facebook.proto.UserFields.Descriptor; }
      }
      
      public override UserFields DefaultInstanceForType {
        get { return global::belsatec.facebook.proto.UserFields.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so the next setter on this builder copies it and
      /// the returned message never changes.
      /// </summary>
      public override UserFields BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is UserFields) {
          return MergeFrom((UserFields) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(UserFields other) {
        // The default instance has nothing set, so merging it would change nothing; the reference
        // check avoids a needless copy.
        if (other == global::belsatec.facebook.proto.UserFields.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other overwrite this builder's values; unset fields here are left as
        // they are, so merging is not a full replacement.
        if (other.HasAppUser) {
          AppUser = other.AppUser;
        }
        if (other.HasDisplayName) {
          DisplayName = other.DisplayName;
        }
        if (other.HasFirstName) {
          FirstName = other.FirstName;
        }
        if (other.HasMiddleName) {
          MiddleName = other.MiddleName;
        }
        if (other.HasLastName) {
          LastName = other.LastName;
        }
        if (other.HasPictureLarge) {
          PictureLarge = other.PictureLarge;
        }
        if (other.HasPictureSquare) {
          PictureSquare = other.PictureSquare;
        }
        if (other.HasGender) {
          Gender = other.Gender;
        }
        if (other.HasEmail) {
          Email = other.Email;
        }
        // Unknown fields from other are added to, not swapped for, this builder's unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Built lazily and seeded with the existing unknown fields, so fields seen in earlier
        // merges are kept; it is stored back only if something unknown was read.
        UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // Reads until ReadTag reports the end of input, or until an end-group tag returns early
        // below.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its binary tag through the paired arrays, so, for example, "gender" becomes
          // 64 and then takes the normal case below.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_userFieldsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _userFieldsFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognized name is kept as an unknown field, and continue skips the switch,
              // because tag is still 0 and would otherwise throw.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field key, so parsing stops with
              // InvalidTag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; pending unknown
              // fields are saved before returning so they are not lost.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag, including a known field number with an unexpected wire type, is
              // kept as an unknown field rather than rejected.
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool stores the value through the ref, and its return value becomes the
              // has-flag. A repeated tag simply overwrites the earlier value, so the last one
              // wins.
              result.hasAppUser = input.ReadBool(ref result.appUser_);
              break;
            }
            case 16: {
              result.hasDisplayName = input.ReadBool(ref result.displayName_);
              break;
            }
            case 24: {
              result.hasFirstName = input.ReadBool(ref result.firstName_);
              break;
            }
            case 32: {
              result.hasMiddleName = input.ReadBool(ref result.middleName_);
              break;
            }
            case 40: {
              result.hasLastName = input.ReadBool(ref result.lastName_);
              break;
            }
            case 48: {
              result.hasPictureLarge = input.ReadBool(ref result.pictureLarge_);
              break;
            }
            case 56: {
              result.hasPictureSquare = input.ReadBool(ref result.pictureSquare_);
              break;
            }
            case 64: {
              result.hasGender = input.ReadBool(ref result.gender_);
              break;
            }
            case 72: {
              result.hasEmail = input.ReadBool(ref result.email_);
              break;
            }
          }
        }
        
        // Reached at the end of input; this mirrors the end-group exit so unknown fields are saved
        // on both paths.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      #region Properties
      public bool HasAppUser {
        get { return result.hasAppUser; }
      }
      public bool AppUser {
        get { return result.AppUser; }
        set { SetAppUser(value); }
      }
      /// <summary>
      /// Setting any value, false included, turns the has-flag on, so the field is then written on
      /// serialization.
      /// </summary>
      public Builder SetAppUser(bool value) {
        PrepareBuilder();
        result.hasAppUser = true;
        result.appUser_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the has-flag and the value, so the field reads false and is left out of
      /// WriteTo and SerializedSize.
      /// </summary>
      public Builder ClearAppUser() {
        PrepareBuilder();
        result.hasAppUser = false;
        result.appUser_ = false;
        return this;
      }
      
      public bool HasDisplayName {
        get { return result.hasDisplayName; }
      }
      public bool DisplayName {
        get { return result.DisplayName; }
        set { SetDisplayName(value); }
      }
      public Builder SetDisplayName(bool value) {
        PrepareBuilder();
        result.hasDisplayName = true;
        result.displayName_ = value;
        return this;
      }
      public Builder ClearDisplayName() {
        PrepareBuilder();
        result.hasDisplayName = false;
        result.displayName_ = false;
        return this;
      }
      
      public bool HasFirstName {
        get { return result.hasFirstName; }
      }
      public bool FirstName {
        get { return result.FirstName; }
        set { SetFirstName(value); }
      }
      public Builder SetFirstName(bool value) {
        PrepareBuilder();
        result.hasFirstName = true;
        result.firstName_ = value;
        return this;
      }
      public Builder ClearFirstName() {
        PrepareBuilder();
        result.hasFirstName = false;
        result.firstName_ = false;
        return this;
      }
      
      public bool HasMiddleName {
        get { return result.hasMiddleName; }
      }
      public bool MiddleName {
        get { return result.MiddleName; }
        set { SetMiddleName(value); }
      }
      public Builder SetMiddleName(bool value) {
        PrepareBuilder();
        result.hasMiddleName = true;
        result.middleName_ = value;
        return this;
      }
      public Builder ClearMiddleName() {
        PrepareBuilder();
        result.hasMiddleName = false;
        result.middleName_ = false;
        return this;
      }
      
      public bool HasLastName {
        get { return result.hasLastName; }
      }
      public bool LastName {
        get { return result.LastName; }
        set { SetLastName(value); }
      }
      public Builder SetLastName(bool value) {
        PrepareBuilder();
        result.hasLastName = true;
        result.lastName_ = value;
        return this;
      }
      public Builder ClearLastName() {
        PrepareBuilder();
        result.hasLastName = false;
        result.lastName_ = false;
        return this;
      }
      
      public bool HasPictureLarge {
        get { return result.hasPictureLarge; }
      }
      public bool PictureLarge {
        get { return result.PictureLarge; }
        set { SetPictureLarge(value); }
      }
      public Builder SetPictureLarge(bool value) {
        PrepareBuilder();
        result.hasPictureLarge = true;
        result.pictureLarge_ = value;
        return this;
      }
      public Builder ClearPictureLarge() {
        PrepareBuilder();
        result.hasPictureLarge = false;
        result.pictureLarge_ = false;
        return this;
      }
      
      public bool HasPictureSquare {
        get { return result.hasPictureSquare; }
      }
      public bool PictureSquare {
        get { return result.PictureSquare; }
        set { SetPictureSquare(value); }
      }
      public Builder SetPictureSquare(bool value) {
        PrepareBuilder();
        result.hasPictureSquare = true;
        result.pictureSquare_ = value;
        return this;
      }
      public Builder ClearPictureSquare() {
        PrepareBuilder();
        result.hasPictureSquare = false;
        result.pictureSquare_ = false;
        return this;
      }
      
      public bool HasGender {
        get { return result.hasGender; }
      }
      public bool Gender {
        get { return result.Gender; }
        set { SetGender(value); }
      }
      public Builder SetGender(bool value) {
        PrepareBuilder();
        result.hasGender = true;
        result.gender_ = value;
        return this;
      }
      public Builder ClearGender() {
        PrepareBuilder();
        result.hasGender = false;
        result.gender_ = false;
        return this;
      }
      
      public bool HasEmail {
        get { return result.hasEmail; }
      }
      public bool Email {
        get { return result.Email; }
        set { SetEmail(value); }
      }
      public Builder SetEmail(bool value) {
        PrepareBuilder();
        result.hasEmail = true;
        result.email_ = value;
        return this;
      }
      public Builder ClearEmail() {
        PrepareBuilder();
        result.hasEmail = false;
        result.email_ = false;
        return this;
      }
      #endregion
    }
    
    /// <summary>
    /// Reading the containing descriptor class's Descriptor forces that class's static
    /// initialization before any UserFields descriptor or accessor table is fetched; the comparison
    /// result itself is discarded.
    /// </summary>
    static UserFields() {
      object.ReferenceEquals(global::belsatec.facebook.proto.Facebook.Descriptor, null);
    }
  }
}
