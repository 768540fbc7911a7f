#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System.Diagnostics;
using System;
namespace belsatec.facebook.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Facebook {
    #region Static variables
    /// <summary>
    /// Descriptor for the message at index 0 of the file's MessageTypes list. It is written once,
    /// inside the assigner callback, and nothing else in this class writes it. Each later
    /// *__Descriptor field follows the same pattern with the next index, in the same order as the
    /// assignments in the callback, ending at index 31.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_Credential__Descriptor;
    /// <summary>
    /// Accessor table typed to Credential and Credential.Builder. The runtime builds it by
    /// reflection, looking up properties on those two types by the names passed in the callback.
    /// Every *__FieldAccessorTable field below does the same for its own message. Each must be
    /// built from the descriptor field declared just above it, because the table reads that
    /// descriptor's field list to pair each name with a field.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.Credential, global::belsatec.facebook.proto.Credential.Builder> internal__static_belsatec_facebook_proto_Credential__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_EnableRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.EnableRequest, global::belsatec.facebook.proto.EnableRequest.Builder> internal__static_belsatec_facebook_proto_EnableRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_EnableReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.EnableReply, global::belsatec.facebook.proto.EnableReply.Builder> internal__static_belsatec_facebook_proto_EnableReply__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_DisableRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.DisableRequest, global::belsatec.facebook.proto.DisableRequest.Builder> internal__static_belsatec_facebook_proto_DisableRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_RevokeRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.RevokeRequest, global::belsatec.facebook.proto.RevokeRequest.Builder> internal__static_belsatec_facebook_proto_RevokeRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_InspectCredentialRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.InspectCredentialRequest, global::belsatec.facebook.proto.InspectCredentialRequest.Builder> internal__static_belsatec_facebook_proto_InspectCredentialRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_InspectCredentialReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.InspectCredentialReply, global::belsatec.facebook.proto.InspectCredentialReply.Builder> internal__static_belsatec_facebook_proto_InspectCredentialReply__FieldAccessorTable;
    /// <summary>
    /// UserState gets its own descriptor and table even though, like several request messages, it
    /// maps only a property named Credential. A table is bound to one message type and its builder,
    /// so it cannot be shared between messages.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_UserState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.UserState, global::belsatec.facebook.proto.UserState.Builder> internal__static_belsatec_facebook_proto_UserState__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_UpdateUserStateRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.UpdateUserStateRequest, global::belsatec.facebook.proto.UpdateUserStateRequest.Builder> internal__static_belsatec_facebook_proto_UpdateUserStateRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_OpenGraphError__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.OpenGraphError, global::belsatec.facebook.proto.OpenGraphError.Builder> internal__static_belsatec_facebook_proto_OpenGraphError__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_OpenGraphScrobble__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.OpenGraphScrobble, global::belsatec.facebook.proto.OpenGraphScrobble.Builder> internal__static_belsatec_facebook_proto_OpenGraphScrobble__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_OpenGraphConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.OpenGraphConfig, global::belsatec.facebook.proto.OpenGraphConfig.Builder> internal__static_belsatec_facebook_proto_OpenGraphConfig__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_AuthConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.AuthConfig, global::belsatec.facebook.proto.AuthConfig.Builder> internal__static_belsatec_facebook_proto_AuthConfig__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_ConfigReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.ConfigReply, global::belsatec.facebook.proto.ConfigReply.Builder> internal__static_belsatec_facebook_proto_ConfigReply__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_UserFields__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.UserFields, global::belsatec.facebook.proto.UserFields.Builder> internal__static_belsatec_facebook_proto_UserFields__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_UserOptions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.UserOptions, global::belsatec.facebook.proto.UserOptions.Builder> internal__static_belsatec_facebook_proto_UserOptions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_UserRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.UserRequest, global::belsatec.facebook.proto.UserRequest.Builder> internal__static_belsatec_facebook_proto_UserRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_User__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.User, global::belsatec.facebook.proto.User.Builder> internal__static_belsatec_facebook_proto_User__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_FriendsFields__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.FriendsFields, global::belsatec.facebook.proto.FriendsFields.Builder> internal__static_belsatec_facebook_proto_FriendsFields__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_FriendsOptions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.FriendsOptions, global::belsatec.facebook.proto.FriendsOptions.Builder> internal__static_belsatec_facebook_proto_FriendsOptions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_FriendsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.FriendsRequest, global::belsatec.facebook.proto.FriendsRequest.Builder> internal__static_belsatec_facebook_proto_FriendsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_FriendsReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.FriendsReply, global::belsatec.facebook.proto.FriendsReply.Builder> internal__static_belsatec_facebook_proto_FriendsReply__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_ShareRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.ShareRequest, global::belsatec.facebook.proto.ShareRequest.Builder> internal__static_belsatec_facebook_proto_ShareRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_ShareReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.ShareReply, global::belsatec.facebook.proto.ShareReply.Builder> internal__static_belsatec_facebook_proto_ShareReply__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_InboxRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.InboxRequest, global::belsatec.facebook.proto.InboxRequest.Builder> internal__static_belsatec_facebook_proto_InboxRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_InboxReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.InboxReply, global::belsatec.facebook.proto.InboxReply.Builder> internal__static_belsatec_facebook_proto_InboxReply__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_PermissionsOptions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.PermissionsOptions, global::belsatec.facebook.proto.PermissionsOptions.Builder> internal__static_belsatec_facebook_proto_PermissionsOptions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_PermissionsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.PermissionsRequest, global::belsatec.facebook.proto.PermissionsRequest.Builder> internal__static_belsatec_facebook_proto_PermissionsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_PermissionsReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.PermissionsReply, global::belsatec.facebook.proto.PermissionsReply.Builder> internal__static_belsatec_facebook_proto_PermissionsReply__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_GrantPermissionsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.GrantPermissionsRequest, global::belsatec.facebook.proto.GrantPermissionsRequest.Builder> internal__static_belsatec_facebook_proto_GrantPermissionsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_GrantPermissionsReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.GrantPermissionsReply, global::belsatec.facebook.proto.GrantPermissionsReply.Builder> internal__static_belsatec_facebook_proto_GrantPermissionsReply__FieldAccessorTable;
    /// <summary>
    /// Last pair, for TransferRequest at index 31. The 64 fields from the first pair to here come
    /// in strict descriptor/table order, one pair per message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_facebook_proto_TransferRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.TransferRequest, global::belsatec.facebook.proto.TransferRequest.Builder> internal__static_belsatec_facebook_proto_TransferRequest__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Public way to reach the built FileDescriptor. Outside this class, reading it first runs the
    /// static constructor, so a caller gets the assigned value. Inside the callback it is read
    /// right after the backing field is set, which is why that assignment comes first.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. It is assigned only on the first line of the assigner
    /// callback, with the root descriptor the runtime built from the embedded bytes.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion

    /// <summary>
    /// Runs once, before the first access to any static member of Facebook. It decodes the
    /// descriptor bytes, defines the callback that fills the static fields, and then asks the
    /// runtime to build the file, which invokes that callback. If any step throws, the exception
    /// escapes as a TypeInitializationException, and every later use of the class throws again for
    /// the life of the app domain.
    /// </summary>
    static Facebook() {
      // Decodes the serialized descriptor carried as base64. The literal is split into
      // concatenated pieces that the language folds into one constant string, so a single decode
      // sees it all. Convert.FromBase64String throws FormatException on malformed input. Any
      // change to the message definitions means replacing the whole string and keeping the index
      // and name lists in the callback in step with it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg5mYWNlYm9vay5wcm90bxIWc3BvdGlmeS5mYWNlYm9vay5wcm90byI4CgpD" +
          "cmVkZW50aWFsEhQKDGZhY2Vib29rX3VpZBgBIAEoCRIUCgxhY2Nlc3NfdG9r" +
          "ZW4YAiABKAkiRwoNRW5hYmxlUmVxdWVzdBI2CgpjcmVkZW50aWFsGAEgASgL" +
          "MiIuc3BvdGlmeS5mYWNlYm9vay5wcm90by5DcmVkZW50aWFsIkUKC0VuYWJs" +
          "ZVJlcGx5EjYKCmNyZWRlbnRpYWwYASABKAsyIi5zcG90aWZ5LmZhY2Vib29r" +
          "LnByb3RvLkNyZWRlbnRpYWwiSAoORGlzYWJsZVJlcXVlc3QSNgoKY3JlZGVu" +
          "dGlhbBgBIAEoCzIiLnNwb3RpZnkuZmFjZWJvb2sucHJvdG8uQ3JlZGVudGlh" +
          "bCJHCg1SZXZva2VSZXF1ZXN0EjYKCmNyZWRlbnRpYWwYASABKAsyIi5zcG90" +
          "aWZ5LmZhY2Vib29rLnByb3RvLkNyZWRlbnRpYWwiUgoYSW5zcGVjdENyZWRl" +
          "bnRpYWxSZXF1ZXN0EjYKCmNyZWRlbnRpYWwYASABKAsyIi5zcG90aWZ5LmZh" +
          "Y2Vib29rLnByb3RvLkNyZWRlbnRpYWwioAEKFkluc3BlY3RDcmVkZW50aWFs" +
          "UmVwbHkSQgoWYWx0ZXJuYXRpdmVfY3JlZGVudGlhbBgBIAEoCzIiLnNwb3Rp" +
          "ZnkuZmFjZWJvb2sucHJvdG8uQ3JlZGVudGlhbBIQCghhcHBfdXNlchgCIAEo" +
          "CBIXCg9wZXJtYW5lbnRfZXJyb3IYAyABKAgSFwoPdHJhbnNpZW50X2Vycm9y" +
          "GAQgASgIIkMKCVVzZXJTdGF0ZRI2CgpjcmVkZW50aWFsGAEgASgLMiIuc3Bv" +
          "dGlmeS5mYWNlYm9vay5wcm90by5DcmVkZW50aWFsIlAKFlVwZGF0ZVVzZXJT" +
          "dGF0ZVJlcXVlc3QSNgoKY3JlZGVudGlhbBgBIAEoCzIiLnNwb3RpZnkuZmFj" +
          "ZWJvb2sucHJvdG8uQ3JlZGVudGlhbCJLCg5PcGVuR3JhcGhFcnJvchIRCglw" +
          "ZXJtYW5lbnQYASADKAkSFQoNaW52YWxpZF90b2tlbhgCIAMoCRIPCgdyZXRy" +
          "aWVzGAMgAygJIikKEU9wZW5HcmFwaFNjcm9iYmxlEhQKDGNyZWF0ZV9kZWxh" +
          "eRgBIAEoBSKFAQoPT3BlbkdyYXBoQ29uZmlnEjUKBWVycm9yGAEgASgLMiYu" +
          "c3BvdGlmeS5mYWNlYm9vay5wcm90by5PcGVuR3JhcGhFcnJvchI7CghzY3Jv" +
          "YmJsZRgCIAEoCzIpLnNwb3RpZnkuZmFjZWJvb2sucHJvdG8uT3BlbkdyYXBo" +
          "U2Nyb2JibGUiZAoKQXV0aENvbmZpZxILCgN1cmwYASABKAkSEwoLcGVybWlz" +
          "c2lvbnMYAiADKAkSEQoJYmxhY2tsaXN0GAMgAygJEhEKCXdoaXRlbGlzdBgE" +
          "IAMoCRIOCgZjYW5jZWwYBSADKAkiqwEKC0NvbmZpZ1JlcGx5Eg4KBmRvbWFp" +
          "bhgBIAEoCRIOCgZhcHBfaWQYAiABKAkSFQoNYXBwX25hbWVzcGFjZRgDIAEo" +
          "CRIwCgRhdXRoGAQgASgLMiIuc3BvdGlmeS5mYWNlYm9vay5wcm90by5BdXRo" +
          "Q29uZmlnEjMKAm9nGAUgASgLMicuc3BvdGlmeS5mYWNlYm9vay5wcm90by5P" +
          "cGVuR3JhcGhDb25maWcivgEKClVzZXJGaWVsZHMSEAoIYXBwX3VzZXIYASAB" +
          "KAgSFAoMZGlzcGxheV9uYW1lGAIgASgIEhIKCmZpcnN0X25hbWUYAyABKAgS" +
          "EwoLbWlkZGxlX25hbWUYBCABKAgSEQoJbGFzdF9uYW1lGAUgASgIEhUKDXBp" +
          "Y3R1cmVfbGFyZ2UYBiABKAgSFgoOcGljdHVyZV9zcXVhcmUYByABKAgSDgoG" +
          "Z2VuZGVyGAggASgIEg0KBWVtYWlsGAkgASgIIiQKC1VzZXJPcHRpb25zEhUK" +
          "DWNhY2hlX2lzX2tpbmcYASABKAgidwoLVXNlclJlcXVlc3QSNAoHb3B0aW9u" +
          "cxgBIAEoCzIjLnNwb3RpZnkuZmFjZWJvb2sucHJvdG8uVXNlck9wdGlvbnMS" +
          "MgoGZmllbGRzGAIgASgLMiIuc3BvdGlmeS5mYWNlYm9vay5wcm90by5Vc2Vy" +
          "RmllbGRzIugBCgRVc2VyEhgKEHNwb3RpZnlfdXNlcm5hbWUYASABKAkSFAoM" +
          "ZmFjZWJvb2tfdWlkGAIgASgJEhAKCGFwcF91c2VyGAMgASgIEhQKDGRpc3Bs" +
          "YXlfbmFtZRgEIAEoCRISCgpmaXJzdF9uYW1lGAUgASgJEhMKC21pZGRsZV9u" +
          "YW1lGAYgASgJEhEKCWxhc3RfbmFtZRgHIAEoCRIVCg1waWN0dXJlX2xhcmdl" +
          "GAggASgJEhYKDnBpY3R1cmVfc3F1YXJlGAkgASgJEg4KBmdlbmRlchgKIAEo" +
          "CRINCgVlbWFpbBgLIAEoCSJOCg1GcmllbmRzRmllbGRzEhAKCGFwcF91c2Vy" +
          "GAEgASgIEhQKDGRpc3BsYXlfbmFtZRgCIAEoCBIVCg1waWN0dXJlX2xhcmdl" +
          "GAYgASgIInQKDkZyaWVuZHNPcHRpb25zEg0KBWxpbWl0GAEgASgFEg4KBm9m" +
          "ZnNldBgCIAEoBRIVCg1jYWNoZV9pc19raW5nGAMgASgIEhMKC2FwcF9mcmll" +
          "bmRzGAQgASgIEhcKD25vbl9hcHBfZnJpZW5kcxgFIAEoCCKAAQoORnJpZW5k" +
          "c1JlcXVlc3QSNwoHb3B0aW9ucxgBIAEoCzImLnNwb3RpZnkuZmFjZWJvb2su" +
          "cHJvdG8uRnJpZW5kc09wdGlvbnMSNQoGZmllbGRzGAIgASgLMiUuc3BvdGlm" +
          "eS5mYWNlYm9vay5wcm90by5GcmllbmRzRmllbGRzIksKDEZyaWVuZHNSZXBs" +
          "eRItCgdmcmllbmRzGAEgAygLMhwuc3BvdGlmeS5mYWNlYm9vay5wcm90by5V" +
          "c2VyEgwKBG1vcmUYAiABKAgiaQoMU2hhcmVSZXF1ZXN0EjYKCmNyZWRlbnRp" +
          "YWwYASABKAsyIi5zcG90aWZ5LmZhY2Vib29rLnByb3RvLkNyZWRlbnRpYWwS" +
          "CwoDdXJpGAIgASgJEhQKDG1lc3NhZ2VfdGV4dBgDIAEoCSIdCgpTaGFyZVJl" +
          "cGx5Eg8KB3Bvc3RfaWQYASABKAkiiQEKDEluYm94UmVxdWVzdBI2CgpjcmVk" +
          "ZW50aWFsGAEgASgLMiIuc3BvdGlmeS5mYWNlYm9vay5wcm90by5DcmVkZW50" +
          "aWFsEhUKDWZhY2Vib29rX3VpZHMYAyADKAkSFAoMbWVzc2FnZV90ZXh0GAQg" +
          "ASgJEhQKDG1lc3NhZ2VfbGluaxgFIAEoCSIzCgpJbmJveFJlcGx5EhIKCm1l" +
          "c3NhZ2VfaWQYASABKAkSEQoJdGhyZWFkX2lkGAIgASgJIisKElBlcm1pc3Np" +
          "b25zT3B0aW9ucxIVCg1jYWNoZV9pc19raW5nGAEgASgIIokBChJQZXJtaXNz" +
          "aW9uc1JlcXVlc3QSNgoKY3JlZGVudGlhbBgBIAEoCzIiLnNwb3RpZnkuZmFj" +
          "ZWJvb2sucHJvdG8uQ3JlZGVudGlhbBI7CgdvcHRpb25zGAIgASgLMiouc3Bv" +
          "dGlmeS5mYWNlYm9vay5wcm90by5QZXJtaXNzaW9uc09wdGlvbnMiJwoQUGVy" +
          "bWlzc2lvbnNSZXBseRITCgtwZXJtaXNzaW9ucxgBIAMoCSJmChdHcmFudFBl" +
          "cm1pc3Npb25zUmVxdWVzdBI2CgpjcmVkZW50aWFsGAEgASgLMiIuc3BvdGlm" +
          "eS5mYWNlYm9vay5wcm90by5DcmVkZW50aWFsEhMKC3Blcm1pc3Npb25zGAIg" +
          "AygJIjgKFUdyYW50UGVybWlzc2lvbnNSZXBseRIPCgdncmFudGVkGAEgAygJ" +
          "Eg4KBmZhaWxlZBgCIAMoCSJ7Cg9UcmFuc2ZlclJlcXVlc3QSNgoKY3JlZGVu" +
          "dGlhbBgBIAEoCzIiLnNwb3RpZnkuZmFjZWJvb2sucHJvdG8uQ3JlZGVudGlh" +
          "bBIXCg9zb3VyY2VfdXNlcm5hbWUYAiABKAkSFwoPdGFyZ2V0X3VzZXJuYW1l" +
          "GAMgASgJ");
      // Callback the runtime invokes with the root descriptor once the bytes are parsed and
      // cross-linked. Its return value is an extension registry: when it is non-null, the runtime
      // parses the bytes a second time with that registry. This callback returns null, so there is
      // one parse.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must run before anything else here, because the next lines read the public Descriptor
        // property, which returns this field. Without this line that property would return null
        // and the first MessageTypes access would throw NullReferenceException.
        descriptor = root;
        // MessageTypes lists the file's top-level messages in declaration order, so index 0 here
        // must be the message Credential describes. A wrong index would bind a message class to
        // another message's descriptor, and the accessor table on the next line would then fail to
        // find properties or map the wrong ones.
        internal__static_belsatec_facebook_proto_Credential__Descriptor = Descriptor.MessageTypes[0];
        // The table pairs names with descriptor fields by position. Here "FacebookUid" goes with
        // the first field and "AccessToken" with the second. The list needs one name per field, in
        // field order. If a name has no matching property on Credential or its Builder, the table
        // constructor throws, and that surfaces as a TypeInitializationException on first use of
        // Facebook.
        internal__static_belsatec_facebook_proto_Credential__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.Credential, global::belsatec.facebook.proto.Credential.Builder>(internal__static_belsatec_facebook_proto_Credential__Descriptor,
                new string[] { "FacebookUid", "AccessToken", });
        // EnableRequest, EnableReply, DisableRequest, RevokeRequest, InspectCredentialRequest,
        // UserState and UpdateUserStateRequest each take the single name "Credential". They still
        // get separate tables, one per message type, at consecutive indices 1 through 8.
        internal__static_belsatec_facebook_proto_EnableRequest__Descriptor = Descriptor.MessageTypes[1];
        internal__static_belsatec_facebook_proto_EnableRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.EnableRequest, global::belsatec.facebook.proto.EnableRequest.Builder>(internal__static_belsatec_facebook_proto_EnableRequest__Descriptor,
                new string[] { "Credential", });
        internal__static_belsatec_facebook_proto_EnableReply__Descriptor = Descriptor.MessageTypes[2];
        internal__static_belsatec_facebook_proto_EnableReply__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.EnableReply, global::belsatec.facebook.proto.EnableReply.Builder>(internal__static_belsatec_facebook_proto_EnableReply__Descriptor,
                new string[] { "Credential", });
        internal__static_belsatec_facebook_proto_DisableRequest__Descriptor = Descriptor.MessageTypes[3];
        internal__static_belsatec_facebook_proto_DisableRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.DisableRequest, global::belsatec.facebook.proto.DisableRequest.Builder>(internal__static_belsatec_facebook_proto_DisableRequest__Descriptor,
                new string[] { "Credential", });
        internal__static_belsatec_facebook_proto_RevokeRequest__Descriptor = Descriptor.MessageTypes[4];
        internal__static_belsatec_facebook_proto_RevokeRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.RevokeRequest, global::belsatec.facebook.proto.RevokeRequest.Builder>(internal__static_belsatec_facebook_proto_RevokeRequest__Descriptor,
                new string[] { "Credential", });
        internal__static_belsatec_facebook_proto_InspectCredentialRequest__Descriptor = Descriptor.MessageTypes[5];
        internal__static_belsatec_facebook_proto_InspectCredentialRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.InspectCredentialRequest, global::belsatec.facebook.proto.InspectCredentialRequest.Builder>(internal__static_belsatec_facebook_proto_InspectCredentialRequest__Descriptor,
                new string[] { "Credential", });
        internal__static_belsatec_facebook_proto_InspectCredentialReply__Descriptor = Descriptor.MessageTypes[6];
        // InspectCredentialReply at index 6 maps four names. "AlternativeCredential" goes with its
        // first field and "TransientError" with its fourth, so reordering the names without
        // reordering the descriptor would swap which properties the reflection accessors reach.
        internal__static_belsatec_facebook_proto_InspectCredentialReply__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.InspectCredentialReply, global::belsatec.facebook.proto.InspectCredentialReply.Builder>(internal__static_belsatec_facebook_proto_InspectCredentialReply__Descriptor,
                new string[] { "AlternativeCredential", "AppUser", "PermanentError", "TransientError", });
        internal__static_belsatec_facebook_proto_UserState__Descriptor = Descriptor.MessageTypes[7];
        internal__static_belsatec_facebook_proto_UserState__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.UserState, global::belsatec.facebook.proto.UserState.Builder>(internal__static_belsatec_facebook_proto_UserState__Descriptor,
                new string[] { "Credential", });
        internal__static_belsatec_facebook_proto_UpdateUserStateRequest__Descriptor = Descriptor.MessageTypes[8];
        internal__static_belsatec_facebook_proto_UpdateUserStateRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.UpdateUserStateRequest, global::belsatec.facebook.proto.UpdateUserStateRequest.Builder>(internal__static_belsatec_facebook_proto_UpdateUserStateRequest__Descriptor,
                new string[] { "Credential", });
        internal__static_belsatec_facebook_proto_OpenGraphError__Descriptor = Descriptor.MessageTypes[9];
        // OpenGraphError at index 9 maps three names, "Permanent", "InvalidToken" and "Retries",
        // to its three fields in that order.
        internal__static_belsatec_facebook_proto_OpenGraphError__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.OpenGraphError, global::belsatec.facebook.proto.OpenGraphError.Builder>(internal__static_belsatec_facebook_proto_OpenGraphError__Descriptor,
                new string[] { "Permanent", "InvalidToken", "Retries", });
        internal__static_belsatec_facebook_proto_OpenGraphScrobble__Descriptor = Descriptor.MessageTypes[10];
        // OpenGraphScrobble at index 10 has a one-field list, "CreateDelay".
        internal__static_belsatec_facebook_proto_OpenGraphScrobble__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.OpenGraphScrobble, global::belsatec.facebook.proto.OpenGraphScrobble.Builder>(internal__static_belsatec_facebook_proto_OpenGraphScrobble__Descriptor,
                new string[] { "CreateDelay", });
        internal__static_belsatec_facebook_proto_OpenGraphConfig__Descriptor = Descriptor.MessageTypes[11];
        // OpenGraphConfig lists property names, not type names. "Error" and "Scrobble" are its own
        // properties, even though they hold the messages described at indices 9 and 10.
        internal__static_belsatec_facebook_proto_OpenGraphConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.OpenGraphConfig, global::belsatec.facebook.proto.OpenGraphConfig.Builder>(internal__static_belsatec_facebook_proto_OpenGraphConfig__Descriptor,
                new string[] { "Error", "Scrobble", });
        internal__static_belsatec_facebook_proto_AuthConfig__Descriptor = Descriptor.MessageTypes[12];
        // AuthConfig at index 12 maps five names. The list length has to match its field count,
        // because the table walks the descriptor's fields and takes names by the same index.
        internal__static_belsatec_facebook_proto_AuthConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.AuthConfig, global::belsatec.facebook.proto.AuthConfig.Builder>(internal__static_belsatec_facebook_proto_AuthConfig__Descriptor,
                new string[] { "Url", "Permissions", "Blacklist", "Whitelist", "Cancel", });
        internal__static_belsatec_facebook_proto_ConfigReply__Descriptor = Descriptor.MessageTypes[13];
        // ConfigReply at index 13 maps five names, including "Auth" and "Og". These are property
        // names on ConfigReply and take the odd name as it stands. Their values are messages
        // described elsewhere in this same file.
        internal__static_belsatec_facebook_proto_ConfigReply__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.ConfigReply, global::belsatec.facebook.proto.ConfigReply.Builder>(internal__static_belsatec_facebook_proto_ConfigReply__Descriptor,
                new string[] { "Domain", "AppId", "AppNamespace", "Auth", "Og", });
        internal__static_belsatec_facebook_proto_UserFields__Descriptor = Descriptor.MessageTypes[14];
        // UserFields at index 14 maps nine names. In this list "AppUser" is at position 0. Compare
        // it with User below, which uses the same names at shifted positions.
        internal__static_belsatec_facebook_proto_UserFields__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.UserFields, global::belsatec.facebook.proto.UserFields.Builder>(internal__static_belsatec_facebook_proto_UserFields__Descriptor,
                new string[] { "AppUser", "DisplayName", "FirstName", "MiddleName", "LastName", "PictureLarge", "PictureSquare", "Gender", "Email", });
        internal__static_belsatec_facebook_proto_UserOptions__Descriptor = Descriptor.MessageTypes[15];
        internal__static_belsatec_facebook_proto_UserOptions__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.UserOptions, global::belsatec.facebook.proto.UserOptions.Builder>(internal__static_belsatec_facebook_proto_UserOptions__Descriptor,
                new string[] { "CacheIsKing", });
        internal__static_belsatec_facebook_proto_UserRequest__Descriptor = Descriptor.MessageTypes[16];
        // UserRequest at index 16 maps "Options" and "Fields". These are the property names for
        // the UserOptions and UserFields messages described at indices 15 and 14.
        internal__static_belsatec_facebook_proto_UserRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.UserRequest, global::belsatec.facebook.proto.UserRequest.Builder>(internal__static_belsatec_facebook_proto_UserRequest__Descriptor,
                new string[] { "Options", "Fields", });
        internal__static_belsatec_facebook_proto_User__Descriptor = Descriptor.MessageTypes[17];
        // User at index 17 maps eleven names. The last nine repeat UserFields' names in the same
        // order, but two come first. So "AppUser" is at position 2 here, against position 0 in
        // UserFields. Each list follows its own message's field order, not the other list.
        internal__static_belsatec_facebook_proto_User__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.User, global::belsatec.facebook.proto.User.Builder>(internal__static_belsatec_facebook_proto_User__Descriptor,
                new string[] { "BelsatecUsername", "FacebookUid", "AppUser", "DisplayName", "FirstName", "MiddleName", "LastName", "PictureLarge", "PictureSquare", "Gender", "Email", });
        internal__static_belsatec_facebook_proto_FriendsFields__Descriptor = Descriptor.MessageTypes[18];
        // FriendsFields at index 18 maps only three names: "AppUser", "DisplayName" and
        // "PictureLarge".
        internal__static_belsatec_facebook_proto_FriendsFields__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.FriendsFields, global::belsatec.facebook.proto.FriendsFields.Builder>(internal__static_belsatec_facebook_proto_FriendsFields__Descriptor,
                new string[] { "AppUser", "DisplayName", "PictureLarge", });
        internal__static_belsatec_facebook_proto_FriendsOptions__Descriptor = Descriptor.MessageTypes[19];
        // FriendsOptions at index 19 maps five names, from "Limit" through "NonAppFriends", to its
        // five fields by position.
        internal__static_belsatec_facebook_proto_FriendsOptions__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.FriendsOptions, global::belsatec.facebook.proto.FriendsOptions.Builder>(internal__static_belsatec_facebook_proto_FriendsOptions__Descriptor,
                new string[] { "Limit", "Offset", "CacheIsKing", "AppFriends", "NonAppFriends", });
        internal__static_belsatec_facebook_proto_FriendsRequest__Descriptor = Descriptor.MessageTypes[20];
        internal__static_belsatec_facebook_proto_FriendsRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.FriendsRequest, global::belsatec.facebook.proto.FriendsRequest.Builder>(internal__static_belsatec_facebook_proto_FriendsRequest__Descriptor,
                new string[] { "Options", "Fields", });
        internal__static_belsatec_facebook_proto_FriendsReply__Descriptor = Descriptor.MessageTypes[21];
        // FriendsReply at index 21 maps "Friends" and "More" to its two fields in that order.
        internal__static_belsatec_facebook_proto_FriendsReply__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.FriendsReply, global::belsatec.facebook.proto.FriendsReply.Builder>(internal__static_belsatec_facebook_proto_FriendsReply__Descriptor,
                new string[] { "Friends", "More", });
        internal__static_belsatec_facebook_proto_ShareRequest__Descriptor = Descriptor.MessageTypes[22];
        // ShareRequest at index 22 maps three names. "Credential" is again first, so its first
        // descriptor field must be the one matching that property.
        internal__static_belsatec_facebook_proto_ShareRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.ShareRequest, global::belsatec.facebook.proto.ShareRequest.Builder>(internal__static_belsatec_facebook_proto_ShareRequest__Descriptor,
                new string[] { "Credential", "Uri", "MessageText", });
        internal__static_belsatec_facebook_proto_ShareReply__Descriptor = Descriptor.MessageTypes[23];
        internal__static_belsatec_facebook_proto_ShareReply__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.ShareReply, global::belsatec.facebook.proto.ShareReply.Builder>(internal__static_belsatec_facebook_proto_ShareReply__Descriptor,
                new string[] { "PostId", });
        internal__static_belsatec_facebook_proto_InboxRequest__Descriptor = Descriptor.MessageTypes[24];
        // InboxRequest at index 24 maps four names. "FacebookUids" is a separate property from the
        // "FacebookUid" used by Credential and User, and each table resolves only against its own
        // message type.
        internal__static_belsatec_facebook_proto_InboxRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.InboxRequest, global::belsatec.facebook.proto.InboxRequest.Builder>(internal__static_belsatec_facebook_proto_InboxRequest__Descriptor,
                new string[] { "Credential", "FacebookUids", "MessageText", "MessageLink", });
        internal__static_belsatec_facebook_proto_InboxReply__Descriptor = Descriptor.MessageTypes[25];
        internal__static_belsatec_facebook_proto_InboxReply__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.InboxReply, global::belsatec.facebook.proto.InboxReply.Builder>(internal__static_belsatec_facebook_proto_InboxReply__Descriptor,
                new string[] { "MessageId", "ThreadId", });
        internal__static_belsatec_facebook_proto_PermissionsOptions__Descriptor = Descriptor.MessageTypes[26];
        internal__static_belsatec_facebook_proto_PermissionsOptions__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.PermissionsOptions, global::belsatec.facebook.proto.PermissionsOptions.Builder>(internal__static_belsatec_facebook_proto_PermissionsOptions__Descriptor,
                new string[] { "CacheIsKing", });
        internal__static_belsatec_facebook_proto_PermissionsRequest__Descriptor = Descriptor.MessageTypes[27];
        // PermissionsRequest at index 27 maps "Credential" and "Options". "Options" names its own
        // property, distinct from the properties of the same name on UserRequest and
        // FriendsRequest.
        internal__static_belsatec_facebook_proto_PermissionsRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.PermissionsRequest, global::belsatec.facebook.proto.PermissionsRequest.Builder>(internal__static_belsatec_facebook_proto_PermissionsRequest__Descriptor,
                new string[] { "Credential", "Options", });
        internal__static_belsatec_facebook_proto_PermissionsReply__Descriptor = Descriptor.MessageTypes[28];
        internal__static_belsatec_facebook_proto_PermissionsReply__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.PermissionsReply, global::belsatec.facebook.proto.PermissionsReply.Builder>(internal__static_belsatec_facebook_proto_PermissionsReply__Descriptor,
                new string[] { "Permissions", });
        internal__static_belsatec_facebook_proto_GrantPermissionsRequest__Descriptor = Descriptor.MessageTypes[29];
        internal__static_belsatec_facebook_proto_GrantPermissionsRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.GrantPermissionsRequest, global::belsatec.facebook.proto.GrantPermissionsRequest.Builder>(internal__static_belsatec_facebook_proto_GrantPermissionsRequest__Descriptor,
                new string[] { "Credential", "Permissions", });
        internal__static_belsatec_facebook_proto_GrantPermissionsReply__Descriptor = Descriptor.MessageTypes[30];
        // GrantPermissionsReply at index 30 maps "Granted" and "Failed" to its two fields in that
        // order.
        internal__static_belsatec_facebook_proto_GrantPermissionsReply__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.GrantPermissionsReply, global::belsatec.facebook.proto.GrantPermissionsReply.Builder>(internal__static_belsatec_facebook_proto_GrantPermissionsReply__Descriptor,
                new string[] { "Granted", "Failed", });
        // Index 31 is the last one read. The built descriptor must list at least 32 top-level
        // messages, or indexing past the end throws and aborts the static constructor.
        internal__static_belsatec_facebook_proto_TransferRequest__Descriptor = Descriptor.MessageTypes[31];
        internal__static_belsatec_facebook_proto_TransferRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.facebook.proto.TransferRequest, global::belsatec.facebook.proto.TransferRequest.Builder>(internal__static_belsatec_facebook_proto_TransferRequest__Descriptor,
                new string[] { "Credential", "SourceUsername", "TargetUsername", });
        // Returning null declines the second, extension-aware parse, so the descriptor built from
        // the embedded bytes is kept as is.
        return null;
      };
      // Parses the bytes into a descriptor, builds the FileDescriptor against the listed
      // dependencies and then calls the assigner. The dependency array is empty, so every type the
      // data refers to must be declared in the same data. Any failure here propagates out of the
      // static constructor.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #region Extensions
    /// <summary>
    /// Leaves the registry unchanged because the body is empty. Calling it still runs the static
    /// constructor if that has not run yet, since it is a static member of Facebook.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
  #endregion
}

#endregion Designer generated code
