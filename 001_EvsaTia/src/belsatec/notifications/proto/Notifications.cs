#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.notifications.proto {

  #region Messages

  /// <summary>
  /// DebuggerNonUserCode makes a debugger with Just My Code enabled step over this class. As a
  /// static class it is never instantiated, so all of its state is the static fields below, shared
  /// by every caller in the process.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Notifications {
    #region Static variables
    /// <summary>
    /// Each field pair below belongs to one message type: its MessageDescriptor and the
    /// FieldAccessorTable built on it. All of them stay null until the assigner in the static
    /// constructor runs. They cannot be readonly, because the assignments happen inside an
    /// anonymous method, and C# allows a readonly static field to be assigned only in the static
    /// constructor body or an initializer. Being internal, they are readable from anywhere in the
    /// assembly.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_PlaylistSubEventData__Descriptor;
    /// <summary>
    /// The table takes both the message type and its nested Builder type, so field values can be
    /// read from a built message and written through a builder, using the same per-field name list.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.PlaylistSubEventData, global::belsatec.notifications.proto.PlaylistSubEventData.Builder> internal__static_belsatec_notifications_proto_PlaylistSubEventData__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[1]; its table binds five property names, in the order of the
    /// descriptor's fields.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_PlaylistUpdateEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.PlaylistUpdateEventData, global::belsatec.notifications.proto.PlaylistUpdateEventData.Builder> internal__static_belsatec_notifications_proto_PlaylistUpdateEventData__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[2]; the matching table has three names, so the descriptor at that
    /// index must have exactly three fields in the same order.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_InboxMessageEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.InboxMessageEventData, global::belsatec.notifications.proto.InboxMessageEventData.Builder> internal__static_belsatec_notifications_proto_InboxMessageEventData__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[3]; its table keeps a slot even for the field whose property name
    /// ends in DEPRECATED.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_SignupEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.SignupEventData, global::belsatec.notifications.proto.SignupEventData.Builder> internal__static_belsatec_notifications_proto_SignupEventData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_ResetEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.ResetEventData, global::belsatec.notifications.proto.ResetEventData.Builder> internal__static_belsatec_notifications_proto_ResetEventData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_NewFollowerEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NewFollowerEventData, global::belsatec.notifications.proto.NewFollowerEventData.Builder> internal__static_belsatec_notifications_proto_NewFollowerEventData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_NewRadioStationEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NewRadioStationEventData, global::belsatec.notifications.proto.NewRadioStationEventData.Builder> internal__static_belsatec_notifications_proto_NewRadioStationEventData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_NewMfrUserEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NewMfrUserEventData, global::belsatec.notifications.proto.NewMfrUserEventData.Builder> internal__static_belsatec_notifications_proto_NewMfrUserEventData__FieldAccessorTable;
    /// <summary>
    /// AlbumData sits at index 8, just before AlbumReleaseEventData at index 9, because positions
    /// follow the order of messages in the embedded schema, not any ordering by name.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_AlbumData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.AlbumData, global::belsatec.notifications.proto.AlbumData.Builder> internal__static_belsatec_notifications_proto_AlbumData__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[9]; with eight names this is one of the wider tables, and each
    /// name's position must match its field's position.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_AlbumReleaseEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.AlbumReleaseEventData, global::belsatec.notifications.proto.AlbumReleaseEventData.Builder> internal__static_belsatec_notifications_proto_AlbumReleaseEventData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_ArtistRecommendationEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.ArtistRecommendationEventData, global::belsatec.notifications.proto.ArtistRecommendationEventData.Builder> internal__static_belsatec_notifications_proto_ArtistRecommendationEventData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_DominoRecommendationEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.DominoRecommendationEventData, global::belsatec.notifications.proto.DominoRecommendationEventData.Builder> internal__static_belsatec_notifications_proto_DominoRecommendationEventData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_ApplicationReleaseEventData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.ApplicationReleaseEventData, global::belsatec.notifications.proto.ApplicationReleaseEventData.Builder> internal__static_belsatec_notifications_proto_ApplicationReleaseEventData__FieldAccessorTable;
    /// <summary>
    /// The Event pair, filled from MessageTypes[13], has the largest accessor table in the file,
    /// with twenty property names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_Event__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.Event, global::belsatec.notifications.proto.Event.Builder> internal__static_belsatec_notifications_proto_Event__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_EmailNotificationData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.EmailNotificationData, global::belsatec.notifications.proto.EmailNotificationData.Builder> internal__static_belsatec_notifications_proto_EmailNotificationData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_User__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.User, global::belsatec.notifications.proto.User.Builder> internal__static_belsatec_notifications_proto_User__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_PlaylistSubObject__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.PlaylistSubObject, global::belsatec.notifications.proto.PlaylistSubObject.Builder> internal__static_belsatec_notifications_proto_PlaylistSubObject__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_TrackAddObject__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.TrackAddObject, global::belsatec.notifications.proto.TrackAddObject.Builder> internal__static_belsatec_notifications_proto_TrackAddObject__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_AlbumReleaseObject__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.AlbumReleaseObject, global::belsatec.notifications.proto.AlbumReleaseObject.Builder> internal__static_belsatec_notifications_proto_AlbumReleaseObject__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_ApplicationReleaseObject__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.ApplicationReleaseObject, global::belsatec.notifications.proto.ApplicationReleaseObject.Builder> internal__static_belsatec_notifications_proto_ApplicationReleaseObject__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_InClientNotificationData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.InClientNotificationData, global::belsatec.notifications.proto.InClientNotificationData.Builder> internal__static_belsatec_notifications_proto_InClientNotificationData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_PushNotificationData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.PushNotificationData, global::belsatec.notifications.proto.PushNotificationData.Builder> internal__static_belsatec_notifications_proto_PushNotificationData__FieldAccessorTable;
    /// <summary>
    /// The Notification pair comes from MessageTypes[22]; its table binds seven names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_Notification__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.Notification, global::belsatec.notifications.proto.Notification.Builder> internal__static_belsatec_notifications_proto_Notification__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[23]; its table has eleven names, including two with an OBSOLETE
    /// prefix that still occupy their own positions.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_NotificationState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NotificationState, global::belsatec.notifications.proto.NotificationState.Builder> internal__static_belsatec_notifications_proto_NotificationState__FieldAccessorTable;
    /// <summary>
    /// NotificationMessageList and NotificationStateList each have a single-name table, so each
    /// descriptor must expose exactly one field.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_NotificationMessageList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NotificationMessageList, global::belsatec.notifications.proto.NotificationMessageList.Builder> internal__static_belsatec_notifications_proto_NotificationMessageList__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_NotificationStateList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NotificationStateList, global::belsatec.notifications.proto.NotificationStateList.Builder> internal__static_belsatec_notifications_proto_NotificationStateList__FieldAccessorTable;
    /// <summary>
    /// The last pair, filled from MessageTypes[26]. Counting from 0, that makes 27 message types
    /// and 54 fields declared above.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_notifications_proto_NotificationCounts__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NotificationCounts, global::belsatec.notifications.proto.NotificationCounts.Builder> internal__static_belsatec_notifications_proto_NotificationCounts__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The body adds nothing, so calling it leaves the registry exactly as passed in. Callers can
    /// still register this schema the same way as any other, with no change as the result.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Backing store for Descriptor, written only by the assigner delegate below. It stays null
    /// during the static constructor until InternalBuildGeneratedFileFrom invokes that delegate.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The root descriptor for the whole schema. Reading it from outside triggers the static
    /// constructor first if it has not yet run. There is no setter, so callers can never replace
    /// it.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// The runtime runs this exactly once per application domain and makes other threads wait until
    /// it finishes. If anything in it throws, the exception is wrapped in
    /// TypeInitializationException, and every later use of this class rethrows that same failure.
    /// </summary>
    static Notifications() {
      // The string pieces are joined into one base64 text and decoded into the serialized schema
      // bytes. A bad character or a length not fitting base64 makes FromBase64String throw
      // FormatException, which surfaces as a TypeInitializationException for this class. The bytes
      // must agree with the indexing below: message order fixes the MessageTypes positions, and
      // field order fixes which name in each table array binds to which field.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChNub3RpZmljYXRpb25zLnByb3RvEhtzcG90aWZ5Lm5vdGlmaWNhdGlvbnMucHJvdG8icgoUUGxheWxp" +
          "c3RTdWJFdmVudERhdGESCwoDdXJpGAEgASgJEhYKDm93bmVyX3VzZXJuYW1lGAIgASgJEhsKE3N1YnNjcmli" +
          "ZXJfdXNlcm5hbWUYAyABKAkSGAoQcHJvZmlsZV91c2VybmFtZRgEIAEoCSKPAQoXUGxheWxpc3RVcGRhdGVF" +
          "dmVudERhdGESCwoDdXJpGAEgASgJEhYKDm93bmVyX3VzZXJuYW1lGAIgASgJEhsKE2FkZGVkX3RyYWNrc19u" +
          "dW1iZXIYAyABKAUSFAoMYWRkZWRfdHJhY2tzGAQgAygJEhwKFG5vX2RlbGF5X2Zvcl90ZXN0aW5nGAUgASgI" +
          "Ik4KFUluYm94TWVzc2FnZUV2ZW50RGF0YRIRCglyZWNpcGllbnQYASABKAkSEQoJaXRlbV91cmlzGAIgAygJ" +
          "Eg8KB21lc3NhZ2UYAyABKAkioQEKD1NpZ251cEV2ZW50RGF0YRIaChJzaWduZWRfdXBfdXNlcm5hbWUYASAB" +
          "KAkSFgoOc2lnbnVwX3RpbWVfbXMYAiABKAMSOAowc2luZ2xlX3JlY2lwaWVudF91c2VybmFtZV9mb3JfdGVz" +
          "dGluZ19ERVBSRUNBVEVEGAMgASgJEiAKGGFjdGl2YXRpb25fdHV0b3JpYWxfc3RlcBgEIAEoBSI6Cg5SZXNl" +
          "dEV2ZW50RGF0YRIPCgdjaGFubmVsGAEgASgJEhcKD3Jlc2V0X3VzZXJuYW1lcxgCIAMoCSJhChROZXdGb2xs" +
          "b3dlckV2ZW50RGF0YRIbChNzdWJzY3JpYmVyX3VzZXJuYW1lGAEgASgJEhYKDnN1YnNjcmliaW5nX3RvGAIg" +
          "ASgJEhQKDHBsYXlsaXN0X3N1YhgDIAEoCCKCAQoYTmV3UmFkaW9TdGF0aW9uRXZlbnREYXRhEhYKDm93bmVy" +
          "X3VzZXJuYW1lGAEgASgJEhkKEW1vYmlsZV9mcmVlX3JhZGlvGAIgASgIEhgKEG9wZW5ncmFwaF9wb3N0ZWQY" +
          "AyABKAgSGQoRcmFkaW9fc3RhdGlvbl91cmkYBCABKAkidQoTTmV3TWZyVXNlckV2ZW50RGF0YRIUCgxuZXdf" +
          "dXNlcm5hbWUYASABKAkSFgoOZmlyc3RfbGlzdGVuZWQYAiABKAkSFQoNbGFzdF9saXN0ZW5lZBgDIAEoCRIZ" +
          "ChFyYWRpb19zdGF0aW9uX3VyaRgEIAEoCSJgCglBbGJ1bURhdGESEQoJYWxidW1fZ2lkGAEgASgJEhEKCWNv" +
          "dW50cmllcxgCIAEoCRINCgVsYWJlbBgDIAEoCRIQCghsaWNlbnNvchgEIAEoCRIMCgRmZWVkGAUgASgJIp8C" +
          "ChVBbGJ1bVJlbGVhc2VFdmVudERhdGESEQoJYWxidW1fZ2lkGAEgASgJEhIKCmFydGlzdF9naWQYAiABKAkS" +
          "EQoJY291bnRyaWVzGAMgASgJEhoKEmJsYWNrbGlzdGVkX2FydGlzdBgEIAEoCBI2CgZhbGJ1bXMYBSADKAsy" +
          "Ji5zcG90aWZ5Lm5vdGlmaWNhdGlvbnMucHJvdG8uQWxidW1EYXRhEj0KCnNpZ25lZF9vZmYYBiABKA4yKS5z" +
          "cG90aWZ5Lm5vdGlmaWNhdGlvbnMucHJvdG8uU2lnbk9mZlN0YXRlEhgKEHNpZ25fb2ZmX2NvbW1lbnQYByAB" +
          "KAkSHwoXc2lnbl9vZmZfZm9sbG93ZXJfY291bnQYCCABKAUiXQodQXJ0aXN0UmVjb21tZW5kYXRpb25FdmVu" +
          "dERhdGESFgoOdXNlcm5hbWVfYmF0Y2gYASADKAkSFgoOdG9wX2FydGlzdF9naWQYAiADKAkSDAoEc2VlZBgD" +
          "IAEoBSJFCh1Eb21pbm9SZWNvbW1lbmRhdGlvbkV2ZW50RGF0YRIWCg51c2VybmFtZV9iYXRjaBgBIAMoCRIM" +
          "CgRzZWVkGAIgASgFIpUBChtBcHBsaWNhdGlvblJlbGVhc2VFdmVudERhdGESMQoDYXBwGAEgASgOMiQuc3Bv" +
          "dGlmeS5ub3RpZmljYXRpb25zLnByb3RvLkFwcFR5cGUSCwoDdXJpGAIgASgJEhEKCWltYWdlX3VybBgDIAEo" +
          "CRIPCgduZXdfYXBwGAQgASgIEhIKCnJlY2lwaWVudHMYBSADKAki1wwKBUV2ZW50Eg8KB3ZlcnNpb24YASAB" +
          "KAUSOgoEdHlwZRgCIAEoDjIsLnNwb3RpZnkubm90aWZpY2F0aW9ucy5wcm90by5FdmVudC5FdmVudFR5cGUS" +
          "GgoSaW5pdGlhdG9yX3VzZXJuYW1lGAMgASgJEkwKEXBsYXlsaXN0X3N1Yl9kYXRhGAQgASgLMjEuc3BvdGlm" +
          "eS5ub3RpZmljYXRpb25zLnByb3RvLlBsYXlsaXN0U3ViRXZlbnREYXRhEkEKC3NpZ251cF9kYXRhGAUgASgL" +
          "Miwuc3BvdGlmeS5ub3RpZmljYXRpb25zLnByb3RvLlNpZ251cEV2ZW50RGF0YRI/CgpyZXNldF9kYXRhGAYg" +
          "ASgLMisuc3BvdGlmeS5ub3RpZmljYXRpb25zLnByb3RvLlJlc2V0RXZlbnREYXRhElIKFHBsYXlsaXN0X3Vw" +
          "ZGF0ZV9kYXRhGAcgASgLMjQuc3BvdGlmeS5ub3RpZmljYXRpb25zLnByb3RvLlBsYXlsaXN0VXBkYXRlRXZl" +
          "bnREYXRhEkwKEW5ld19mb2xsb3dlcl9kYXRhGAggASgLMjEuc3BvdGlmeS5ub3RpZmljYXRpb25zLnByb3Rv" +
          "Lk5ld0ZvbGxvd2VyRXZlbnREYXRhElUKFm5ld19yYWRpb19zdGF0aW9uX2RhdGEYCSABKAsyNS5zcG90aWZ5" +
          "Lm5vdGlmaWNhdGlvbnMucHJvdG8uTmV3UmFkaW9TdGF0aW9uRXZlbnREYXRhEhwKFG5vX2RlbGF5X2Zvcl90" +
          "ZXN0aW5nGAogASgIEksKEW5ld19tZnJfdXNlcl9kYXRhGAsgASgLMjAuc3BvdGlmeS5ub3RpZmljYXRpb25z" +
          "LnByb3RvLk5ld01mclVzZXJFdmVudERhdGESTgoSYWxidW1fcmVsZWFzZV9kYXRhGAwgASgLMjIuc3BvdGlm" +
          "eS5ub3RpZmljYXRpb25zLnByb3RvLkFsYnVtUmVsZWFzZUV2ZW50RGF0YRJeChphcnRpc3RfcmVjb21tZW5k" +
          "YXRpb25fZGF0YRgNIAEoCzI6LnNwb3RpZnkubm90aWZpY2F0aW9ucy5wcm90by5BcnRpc3RSZWNvbW1lbmRh" +
          "dGlvbkV2ZW50RGF0YRImCh5ub19mcmVxdWVuY3lfY2hlY2tfZm9yX3Rlc3RpbmcYDiABKAgSJgoecmVjaXBp" +
          "ZW50X292ZXJyaWRlX2Zvcl90ZXN0aW5nGA8gAygJEhcKD2RyeV9mb3JfdGVzdGluZxgQIAEoCBJOChJpbmJv" +
          "eF9tZXNzYWdlX2RhdGEYESABKAsyMi5zcG90aWZ5Lm5vdGlmaWNhdGlvbnMucHJvdG8uSW5ib3hNZXNzYWdl" +
          "RXZlbnREYXRhEloKGGFwcGxpY2F0aW9uX3JlbGVhc2VfZGF0YRgSIAEoCzI4LnNwb3RpZnkubm90aWZpY2F0" +
          "aW9ucy5wcm90by5BcHBsaWNhdGlvblJlbGVhc2VFdmVudERhdGESXgoaZG9taW5vX3JlY29tbWVuZGF0aW9u" +
          "X2RhdGEYFCABKAsyOi5zcG90aWZ5Lm5vdGlmaWNhdGlvbnMucHJvdG8uRG9taW5vUmVjb21tZW5kYXRpb25F" +
          "dmVudERhdGESFQoNc2tpcF9jaGFubmVscxgVIAMoCSLyAgoJRXZlbnRUeXBlEhYKElRZUEVfVU5LTk9XTl9F" +
          "VkVOVBAAEhUKEVRZUEVfUExBWUxJU1RfU1VCEAQSDwoLVFlQRV9TSUdOVVAQBRIOCgpUWVBFX1JFU0VUEAYS" +
          "GAoUVFlQRV9QTEFZTElTVF9VUERBVEUQBxIVChFUWVBFX05FV19GT0xMT1dFUhAIEhoKFlRZUEVfTkVXX1JB" +
          "RElPX1NUQVRJT04QCRIVChFUWVBFX05FV19NRlJfVVNFUhAKEhYKElRZUEVfQUxCVU1fUkVMRUFTRRALEh4K" +
          "GlRZUEVfQVJUSVNUX1JFQ09NTUVOREFUSU9OEAwSFgoSVFlQRV9JTkJPWF9NRVNTQUdFEBESHAoYVFlQRV9B" +
          "UFBMSUNBVElPTl9SRUxFQVNFEBISIwofVFlQRV9TSUdOVVBfQUNUSVZBVElPTl9UVVRPUklBTBATEh4KGlRZ" +
          "UEVfRE9NSU5PX1JFQ09NTUVOREFUSU9OEBQinQEKFUVtYWlsTm90aWZpY2F0aW9uRGF0YRIZChF0ZW1wbGF0" +
          "ZV9jYXRlZ29yeRgBIAEoCRIYChB0ZW1wbGF0ZV9wYXlsb2FkGAIgASgJEh0KFXRlbXBsYXRlX3VybF9vdmVy" +
          "cmlkZRgDIAEoCRISCgp0b19hZGRyZXNzGAQgASgJEg8KB3RvX25hbWUYBSABKAkSCwoDZHJ5GAYgASgIIjUK" +
          "BFVzZXISGgoSY2Fub25pY2FsX3VzZXJuYW1lGAEgASgJEhEKCXJlYWxfbmFtZRgCIAEoCSKLAQoRUGxheWxp" +
          "c3RTdWJPYmplY3QSCwoDdXJpGAEgASgJEjAKBW93bmVyGAIgASgLMiEuc3BvdGlmeS5ub3RpZmljYXRpb25z" +
          "LnByb3RvLlVzZXISNwoMcHJvZmlsZV91c2VyGAQgASgLMiEuc3BvdGlmeS5ub3RpZmljYXRpb25zLnByb3Rv" +
          "LlVzZXIiRQoOVHJhY2tBZGRPYmplY3QSEwoLdHJhY2tfY291bnQYASABKAUSCwoDdXJpGAIgASgJEhEKCXRy" +
          "YWNrX3VyaRgDIAMoCSKeAQoSQWxidW1SZWxlYXNlT2JqZWN0EhEKCWFsYnVtX2dpZBgBIAEoCRISCgphcnRp" +
          "c3RfZ2lkGAIgASgJEhIKCmFsYnVtX25hbWUYAyABKAkSEwoLYXJ0aXN0X25hbWUYBCABKAkSEQoJdHJhY2tf" +
          "Z2lkGAUgASgJEhIKCnRyYWNrX25hbWUYBiABKAkSEQoJZXhjbHVzaXZlGAcgASgIIn4KGEFwcGxpY2F0aW9u" +
          "UmVsZWFzZU9iamVjdBIxCgNhcHAYASABKA4yJC5zcG90aWZ5Lm5vdGlmaWNhdGlvbnMucHJvdG8uQXBwVHlw" +
          "ZRILCgN1cmkYAiABKAkSEQoJaW1hZ2VfdXJsGAMgASgJEg8KB25ld19hcHAYBCABKAgijgQKGEluQ2xpZW50" +
          "Tm90aWZpY2F0aW9uRGF0YRIPCgd2ZXJzaW9uGAEgASgFEj0KBXN0YXRlGAIgASgLMi4uc3BvdGlmeS5ub3Rp" +
          "ZmljYXRpb25zLnByb3RvLk5vdGlmaWNhdGlvblN0YXRlEjIKB3N1YmplY3QYBCADKAsyIS5zcG90aWZ5Lm5v" +
          "dGlmaWNhdGlvbnMucHJvdG8uVXNlchIVCg1zdWJqZWN0X3RvdGFsGAUgASgFEhkKEW5vdGlmaWNhdGlvbl92" +
          "ZXJiGAYgASgJEksKE3BsYXlsaXN0X3N1Yl9vYmplY3QYCCADKAsyLi5zcG90aWZ5Lm5vdGlmaWNhdGlvbnMu" +
          "cHJvdG8uUGxheWxpc3RTdWJPYmplY3QSRQoQdHJhY2tfYWRkX29iamVjdBgKIAMoCzIrLnNwb3RpZnkubm90" +
          "aWZpY2F0aW9ucy5wcm90by5UcmFja0FkZE9iamVjdBJNChRhbGJ1bV9yZWxlYXNlX29iamVjdBgLIAMoCzIv" +
          "LnNwb3RpZnkubm90aWZpY2F0aW9ucy5wcm90by5BbGJ1bVJlbGVhc2VPYmplY3QSWQoaYXBwbGljYXRpb25f" +
          "cmVsZWFzZV9vYmplY3QYDCADKAsyNS5zcG90aWZ5Lm5vdGlmaWNhdGlvbnMucHJvdG8uQXBwbGljYXRpb25S" +
          "ZWxlYXNlT2JqZWN0IncKFFB1c2hOb3RpZmljYXRpb25EYXRhEg8KB3ZlcnNpb24YASABKAUSGAoQY2VydGlm" +
          "aWNhdGVfdHlwZRgCIAEoCRIMCgR0ZXh0GAMgASgJEgsKA3VyaRgEIAEoCRILCgN0YWcYBSABKAkSDAoEcGxh" +
          "eRgGIAEoCCK7BAoMTm90aWZpY2F0aW9uEg8KB3ZlcnNpb24YASABKAUSSAoEdHlwZRgCIAEoDjI6LnNwb3Rp" +
          "Znkubm90aWZpY2F0aW9ucy5wcm90by5Ob3RpZmljYXRpb24uTm90aWZpY2F0aW9uVHlwZRIXCg9zb3VyY2Vf" +
          "ZXZlbnRfaWQYAyABKAwSRgoKZW1haWxfZGF0YRgEIAEoCzIyLnNwb3RpZnkubm90aWZpY2F0aW9ucy5wcm90" +
          "by5FbWFpbE5vdGlmaWNhdGlvbkRhdGESTQoOaW5fY2xpZW50X2RhdGEYBSABKAsyNS5zcG90aWZ5Lm5vdGlm" +
          "aWNhdGlvbnMucHJvdG8uSW5DbGllbnROb3RpZmljYXRpb25EYXRhEkQKCXB1c2hfZGF0YRgGIAEoCzIxLnNw" +
          "b3RpZnkubm90aWZpY2F0aW9ucy5wcm90by5QdXNoTm90aWZpY2F0aW9uRGF0YRILCgNkcnkYByABKAgizAEK" +
          "EE5vdGlmaWNhdGlvblR5cGUSHQoZVFlQRV9VTktOT1dOX05PVElGSUNBVElPThAAEhsKF1RZUEVfUkVTRVRf" +
          "Tk9USUZJQ0FUSU9OEAESGwoXVFlQRV9FTUFJTF9OT1RJRklDQVRJT04QBBIfChtUWVBFX0lOX0NMSUVOVF9O" +
          "T1RJRklDQVRJT04QBRIiCh5UWVBFX1NUQVRFX1VQREFURV9OT1RJRklDQVRJT04QBxIaChZUWVBFX1BVU0hf" +
          "Tk9USUZJQ0FUSU9OEAgipgIKEU5vdGlmaWNhdGlvblN0YXRlEhcKD25vdGlmaWNhdGlvbl9pZBgBIAEoDBIM" +
          "CgRzZWVuGAIgASgIEhEKCWRpc21pc3NlZBgDIAEoCBIYChBmb2xsb3dlZF90aHJvdWdoGAQgASgIEhsKE25v" +
          "dGlmaWNhdGlvbl9pZF9oZXgYBSABKAkSFAoMc3RhdGVfaWRfaGV4GAYgASgJEhAKCHN0YXRlX2lkGAcgASgM" +
          "EiYKHk9CU09MRVRFX25vdGlmaWNhdGlvbl9pZF90aWNrcxgIIAEoAxIfChdPQlNPTEVURV9zdGF0ZV9pZF90" +
          "aWNrcxgJIAEoAxIaChJub3RpZmljYXRpb25faWRfbXMYCiABKAMSEwoLc3RhdGVfaWRfbXMYCyABKAMiWgoX" +
          "Tm90aWZpY2F0aW9uTWVzc2FnZUxpc3QSPwoMbm90aWZpY2F0aW9uGAEgAygLMikuc3BvdGlmeS5ub3RpZmlj" +
          "YXRpb25zLnByb3RvLk5vdGlmaWNhdGlvbiJWChVOb3RpZmljYXRpb25TdGF0ZUxpc3QSPQoFc3RhdGUYASAD" +
          "KAsyLi5zcG90aWZ5Lm5vdGlmaWNhdGlvbnMucHJvdG8uTm90aWZpY2F0aW9uU3RhdGUiNQoSTm90aWZpY2F0" +
          "aW9uQ291bnRzEg8KB3ZlcnNpb24YASABKAUSDgoGYWN0aXZlGAIgASgFKlIKDFNpZ25PZmZTdGF0ZRIUChBV" +
          "TktOT1dOX1NJR05fT0ZGEAASFgoSQ09ORklSTUVEX1NJR05fT0ZGEAESFAoQUkVNT1ZFRF9TSUdOX09GRhAC" +
          "KloKB0FwcFR5cGUSFAoQVFlQRV9VTktOT1dOX0FQUBAAEhAKDFRZUEVfSU9TX0FQUBABEhQKEFRZUEVfQU5E" +
          "Uk9JRF9BUFAQAhIRCg1UWVBFX0xJTktfQVBQEAM=");
      // InternalBuildGeneratedFileFrom parses the bytes, builds the FileDescriptor against the
      // given dependency list, and then invokes this delegate with the result. Everything in the
      // delegate runs during that call, still inside the static constructor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This has to come first. Every following line reads Descriptor, which returns this field;
        // without this assignment Descriptor would still be null here and Descriptor.MessageTypes
        // would throw NullReferenceException.
        descriptor = root;
        // MessageTypes lists only the top-level message types, in schema order, starting at 0;
        // nested messages and enums are reached through their parents, not through this list.
        // Index 0 is PlaylistSubEventData. Shifting any index by one would bind a table to another
        // message's field list.
        internal__static_belsatec_notifications_proto_PlaylistSubEventData__Descriptor = Descriptor.MessageTypes[0];
        // For the i-th field of the descriptor, the table takes the i-th name and looks up
        // matching members on the message and builder types by reflection. Here field 0 binds to
        // Uri and field 3 to ProfileUsername. The trailing comma adds no element, so the array
        // holds exactly four names. The names are C# property names, not the schema's field names.
        internal__static_belsatec_notifications_proto_PlaylistSubEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.PlaylistSubEventData, global::belsatec.notifications.proto.PlaylistSubEventData.Builder>(internal__static_belsatec_notifications_proto_PlaylistSubEventData__Descriptor,
                new string[] { "Uri", "OwnerUsername", "SubscriberUsername", "ProfileUsername", });
        // Index 1 is PlaylistUpdateEventData, the second message in the schema.
        internal__static_belsatec_notifications_proto_PlaylistUpdateEventData__Descriptor = Descriptor.MessageTypes[1];
        // Five names: the descriptor's fourth field (position 3) binds to AddedTracks and its
        // fifth to NoDelayForTesting. Reordering these strings would swap which property each
        // field reads and writes.
        internal__static_belsatec_notifications_proto_PlaylistUpdateEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.PlaylistUpdateEventData, global::belsatec.notifications.proto.PlaylistUpdateEventData.Builder>(internal__static_belsatec_notifications_proto_PlaylistUpdateEventData__Descriptor,
                new string[] { "Uri", "OwnerUsername", "AddedTracksNumber", "AddedTracks", "NoDelayForTesting", });
        // Index 2 is InboxMessageEventData.
        internal__static_belsatec_notifications_proto_InboxMessageEventData__Descriptor = Descriptor.MessageTypes[2];
        // Three names, Recipient, ItemUris and Message, matching the three fields of the
        // descriptor at index 2 by position.
        internal__static_belsatec_notifications_proto_InboxMessageEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.InboxMessageEventData, global::belsatec.notifications.proto.InboxMessageEventData.Builder>(internal__static_belsatec_notifications_proto_InboxMessageEventData__Descriptor,
                new string[] { "Recipient", "ItemUris", "Message", });
        // Index 3 is SignupEventData.
        internal__static_belsatec_notifications_proto_SignupEventData__Descriptor = Descriptor.MessageTypes[3];
        // Every field needs its slot regardless of its name. Dropping
        // SingleRecipientUsernameForTestingDEPRECATED would shift ActivationTutorialStep onto the
        // third field and leave the fourth without a name.
        internal__static_belsatec_notifications_proto_SignupEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.SignupEventData, global::belsatec.notifications.proto.SignupEventData.Builder>(internal__static_belsatec_notifications_proto_SignupEventData__Descriptor,
                new string[] { "SignedUpUsername", "SignupTimeMs", "SingleRecipientUsernameForTestingDEPRECATED", "ActivationTutorialStep", });
        // Index 4 is ResetEventData, with two fields.
        internal__static_belsatec_notifications_proto_ResetEventData__Descriptor = Descriptor.MessageTypes[4];
        // Channel binds to field 0 and ResetUsernames to field 1.
        internal__static_belsatec_notifications_proto_ResetEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.ResetEventData, global::belsatec.notifications.proto.ResetEventData.Builder>(internal__static_belsatec_notifications_proto_ResetEventData__Descriptor,
                new string[] { "Channel", "ResetUsernames", });
        // Index 5 is NewFollowerEventData.
        internal__static_belsatec_notifications_proto_NewFollowerEventData__Descriptor = Descriptor.MessageTypes[5];
        // Three names in field order: SubscriberUsername, SubscribingTo, PlaylistSub.
        internal__static_belsatec_notifications_proto_NewFollowerEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NewFollowerEventData, global::belsatec.notifications.proto.NewFollowerEventData.Builder>(internal__static_belsatec_notifications_proto_NewFollowerEventData__Descriptor,
                new string[] { "SubscriberUsername", "SubscribingTo", "PlaylistSub", });
        // Index 6 is NewRadioStationEventData.
        internal__static_belsatec_notifications_proto_NewRadioStationEventData__Descriptor = Descriptor.MessageTypes[6];
        // Four names; RadioStationUri is the last, at position 3.
        internal__static_belsatec_notifications_proto_NewRadioStationEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NewRadioStationEventData, global::belsatec.notifications.proto.NewRadioStationEventData.Builder>(internal__static_belsatec_notifications_proto_NewRadioStationEventData__Descriptor,
                new string[] { "OwnerUsername", "MobileFreeRadio", "OpengraphPosted", "RadioStationUri", });
        // Index 7 is NewMfrUserEventData; the name is used as it stands.
        internal__static_belsatec_notifications_proto_NewMfrUserEventData__Descriptor = Descriptor.MessageTypes[7];
        // Four names; like NewRadioStationEventData, the last one is RadioStationUri, but this is
        // a separate table bound to its own descriptor.
        internal__static_belsatec_notifications_proto_NewMfrUserEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NewMfrUserEventData, global::belsatec.notifications.proto.NewMfrUserEventData.Builder>(internal__static_belsatec_notifications_proto_NewMfrUserEventData__Descriptor,
                new string[] { "NewUsername", "FirstListened", "LastListened", "RadioStationUri", });
        // Index 8 is AlbumData, the message just before AlbumReleaseEventData in the schema.
        internal__static_belsatec_notifications_proto_AlbumData__Descriptor = Descriptor.MessageTypes[8];
        // Five names, from AlbumGid at position 0 to Feed at position 4.
        internal__static_belsatec_notifications_proto_AlbumData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.AlbumData, global::belsatec.notifications.proto.AlbumData.Builder>(internal__static_belsatec_notifications_proto_AlbumData__Descriptor,
                new string[] { "AlbumGid", "Countries", "Label", "Licensor", "Feed", });
        // Index 9 is AlbumReleaseEventData.
        internal__static_belsatec_notifications_proto_AlbumReleaseEventData__Descriptor = Descriptor.MessageTypes[9];
        // Eight names: position 4 binds to Albums, 5 to SignedOff, 6 to SignOffComment and 7 to
        // SignOffFollowerCount. The descriptor at index 9 must list its fields in this same order.
        internal__static_belsatec_notifications_proto_AlbumReleaseEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.AlbumReleaseEventData, global::belsatec.notifications.proto.AlbumReleaseEventData.Builder>(internal__static_belsatec_notifications_proto_AlbumReleaseEventData__Descriptor,
                new string[] { "AlbumGid", "ArtistGid", "Countries", "BlacklistedArtist", "Albums", "SignedOff", "SignOffComment", "SignOffFollowerCount", });
        // Index 10 is ArtistRecommendationEventData.
        internal__static_belsatec_notifications_proto_ArtistRecommendationEventData__Descriptor = Descriptor.MessageTypes[10];
        // Three names: UsernameBatch, TopArtistGid and Seed.
        internal__static_belsatec_notifications_proto_ArtistRecommendationEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.ArtistRecommendationEventData, global::belsatec.notifications.proto.ArtistRecommendationEventData.Builder>(internal__static_belsatec_notifications_proto_ArtistRecommendationEventData__Descriptor,
                new string[] { "UsernameBatch", "TopArtistGid", "Seed", });
        // Index 11 is DominoRecommendationEventData; the name is used as it stands.
        internal__static_belsatec_notifications_proto_DominoRecommendationEventData__Descriptor = Descriptor.MessageTypes[11];
        // Two names. UsernameBatch and Seed also appear in the table just above, but each table
        // reflects only on its own message and builder types.
        internal__static_belsatec_notifications_proto_DominoRecommendationEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.DominoRecommendationEventData, global::belsatec.notifications.proto.DominoRecommendationEventData.Builder>(internal__static_belsatec_notifications_proto_DominoRecommendationEventData__Descriptor,
                new string[] { "UsernameBatch", "Seed", });
        // Index 12 is ApplicationReleaseEventData.
        internal__static_belsatec_notifications_proto_ApplicationReleaseEventData__Descriptor = Descriptor.MessageTypes[12];
        // Five names; Recipients is at position 4, after the four it shares in name with
        // ApplicationReleaseObject.
        internal__static_belsatec_notifications_proto_ApplicationReleaseEventData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.ApplicationReleaseEventData, global::belsatec.notifications.proto.ApplicationReleaseEventData.Builder>(internal__static_belsatec_notifications_proto_ApplicationReleaseEventData__Descriptor,
                new string[] { "App", "Uri", "ImageUrl", "NewApp", "Recipients", });
        // Index 13 is Event, the largest message, sitting between the event payload types before
        // it and the notification types after it.
        internal__static_belsatec_notifications_proto_Event__Descriptor = Descriptor.MessageTypes[13];
        // Twenty names, one per field. Position 0 is Version and position 19 is SkipChannels.
        // Adding a field to the schema without adding its name here, at the matching position,
        // would break the one-to-one mapping this table depends on.
        internal__static_belsatec_notifications_proto_Event__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.Event, global::belsatec.notifications.proto.Event.Builder>(internal__static_belsatec_notifications_proto_Event__Descriptor,
                new string[] { "Version", "Type", "InitiatorUsername", "PlaylistSubData", "SignupData", "ResetData", "PlaylistUpdateData", "NewFollowerData", "NewRadioStationData", "NoDelayForTesting", "NewMfrUserData", "AlbumReleaseData", "ArtistRecommendationData", "NoFrequencyCheckForTesting", "RecipientOverrideForTesting", "DryForTesting", "InboxMessageData", "ApplicationReleaseData", "DominoRecommendationData", "SkipChannels", });
        // Index 14 is EmailNotificationData.
        internal__static_belsatec_notifications_proto_EmailNotificationData__Descriptor = Descriptor.MessageTypes[14];
        // Six names, ending with Dry at position 5.
        internal__static_belsatec_notifications_proto_EmailNotificationData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.EmailNotificationData, global::belsatec.notifications.proto.EmailNotificationData.Builder>(internal__static_belsatec_notifications_proto_EmailNotificationData__Descriptor,
                new string[] { "TemplateCategory", "TemplatePayload", "TemplateUrlOverride", "ToAddress", "ToName", "Dry", });
        // Index 15 is User.
        internal__static_belsatec_notifications_proto_User__Descriptor = Descriptor.MessageTypes[15];
        // Two names: CanonicalUsername and RealName.
        internal__static_belsatec_notifications_proto_User__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.User, global::belsatec.notifications.proto.User.Builder>(internal__static_belsatec_notifications_proto_User__Descriptor,
                new string[] { "CanonicalUsername", "RealName", });
        // Index 16 is PlaylistSubObject.
        internal__static_belsatec_notifications_proto_PlaylistSubObject__Descriptor = Descriptor.MessageTypes[16];
        // Three names: Uri, Owner and ProfileUser.
        internal__static_belsatec_notifications_proto_PlaylistSubObject__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.PlaylistSubObject, global::belsatec.notifications.proto.PlaylistSubObject.Builder>(internal__static_belsatec_notifications_proto_PlaylistSubObject__Descriptor,
                new string[] { "Uri", "Owner", "ProfileUser", });
        // Index 17 is TrackAddObject.
        internal__static_belsatec_notifications_proto_TrackAddObject__Descriptor = Descriptor.MessageTypes[17];
        // Three names: TrackCount, Uri and TrackUri.
        internal__static_belsatec_notifications_proto_TrackAddObject__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.TrackAddObject, global::belsatec.notifications.proto.TrackAddObject.Builder>(internal__static_belsatec_notifications_proto_TrackAddObject__Descriptor,
                new string[] { "TrackCount", "Uri", "TrackUri", });
        // Index 18 is AlbumReleaseObject.
        internal__static_belsatec_notifications_proto_AlbumReleaseObject__Descriptor = Descriptor.MessageTypes[18];
        // Seven names; Exclusive is the last, at position 6.
        internal__static_belsatec_notifications_proto_AlbumReleaseObject__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.AlbumReleaseObject, global::belsatec.notifications.proto.AlbumReleaseObject.Builder>(internal__static_belsatec_notifications_proto_AlbumReleaseObject__Descriptor,
                new string[] { "AlbumGid", "ArtistGid", "AlbumName", "ArtistName", "TrackGid", "TrackName", "Exclusive", });
        // Index 19 is ApplicationReleaseObject.
        internal__static_belsatec_notifications_proto_ApplicationReleaseObject__Descriptor = Descriptor.MessageTypes[19];
        // Four names with the same spelling as the first four of ApplicationReleaseEventData. This
        // table is still bound only to the descriptor at index 19, and the two share no state.
        internal__static_belsatec_notifications_proto_ApplicationReleaseObject__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.ApplicationReleaseObject, global::belsatec.notifications.proto.ApplicationReleaseObject.Builder>(internal__static_belsatec_notifications_proto_ApplicationReleaseObject__Descriptor,
                new string[] { "App", "Uri", "ImageUrl", "NewApp", });
        // Index 20 is InClientNotificationData.
        internal__static_belsatec_notifications_proto_InClientNotificationData__Descriptor = Descriptor.MessageTypes[20];
        // Nine names; position 1 binds to State and positions 5 to 8 to the four object
        // properties.
        internal__static_belsatec_notifications_proto_InClientNotificationData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.InClientNotificationData, global::belsatec.notifications.proto.InClientNotificationData.Builder>(internal__static_belsatec_notifications_proto_InClientNotificationData__Descriptor,
                new string[] { "Version", "State", "Subject", "SubjectTotal", "NotificationVerb", "PlaylistSubObject", "TrackAddObject", "AlbumReleaseObject", "ApplicationReleaseObject", });
        // Index 21 is PushNotificationData.
        internal__static_belsatec_notifications_proto_PushNotificationData__Descriptor = Descriptor.MessageTypes[21];
        // Six names, from Version at position 0 to Play at position 5.
        internal__static_belsatec_notifications_proto_PushNotificationData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.PushNotificationData, global::belsatec.notifications.proto.PushNotificationData.Builder>(internal__static_belsatec_notifications_proto_PushNotificationData__Descriptor,
                new string[] { "Version", "CertificateType", "Text", "Uri", "Tag", "Play", });
        // Index 22 is Notification.
        internal__static_belsatec_notifications_proto_Notification__Descriptor = Descriptor.MessageTypes[22];
        // Seven names: Type at position 1, the three per-channel data properties at positions 3 to
        // 5, and Dry at position 6.
        internal__static_belsatec_notifications_proto_Notification__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.Notification, global::belsatec.notifications.proto.Notification.Builder>(internal__static_belsatec_notifications_proto_Notification__Descriptor,
                new string[] { "Version", "Type", "SourceEventId", "EmailData", "InClientData", "PushData", "Dry", });
        // Index 23 is NotificationState.
        internal__static_belsatec_notifications_proto_NotificationState__Descriptor = Descriptor.MessageTypes[23];
        // Eleven names. The two OBSOLETE ones at positions 7 and 8 keep their slots, so
        // NotificationIdMs and StateIdMs still land on fields 9 and 10.
        internal__static_belsatec_notifications_proto_NotificationState__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NotificationState, global::belsatec.notifications.proto.NotificationState.Builder>(internal__static_belsatec_notifications_proto_NotificationState__Descriptor,
                new string[] { "NotificationId", "Seen", "Dismissed", "FollowedThrough", "NotificationIdHex", "StateIdHex", "StateId", "OBSOLETENotificationIdTicks", "OBSOLETEStateIdTicks", "NotificationIdMs", "StateIdMs", });
        // Index 24 is NotificationMessageList.
        internal__static_belsatec_notifications_proto_NotificationMessageList__Descriptor = Descriptor.MessageTypes[24];
        // The single name Notification binds to the only field of this descriptor.
        internal__static_belsatec_notifications_proto_NotificationMessageList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NotificationMessageList, global::belsatec.notifications.proto.NotificationMessageList.Builder>(internal__static_belsatec_notifications_proto_NotificationMessageList__Descriptor,
                new string[] { "Notification", });
        // Index 25 is NotificationStateList.
        internal__static_belsatec_notifications_proto_NotificationStateList__Descriptor = Descriptor.MessageTypes[25];
        // The single name State binds to the only field of this descriptor.
        internal__static_belsatec_notifications_proto_NotificationStateList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NotificationStateList, global::belsatec.notifications.proto.NotificationStateList.Builder>(internal__static_belsatec_notifications_proto_NotificationStateList__Descriptor,
                new string[] { "State", });
        // Index 26 is NotificationCounts, the last one read. MessageTypes must therefore hold at
        // least 27 entries, or this indexer throws and type initialization fails.
        internal__static_belsatec_notifications_proto_NotificationCounts__Descriptor = Descriptor.MessageTypes[26];
        // Two names: Version at position 0 and Active at position 1.
        internal__static_belsatec_notifications_proto_NotificationCounts__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.notifications.proto.NotificationCounts, global::belsatec.notifications.proto.NotificationCounts.Builder>(internal__static_belsatec_notifications_proto_NotificationCounts__Descriptor,
                new string[] { "Version", "Active", });
        // The delegate's return type is an ExtensionRegistry. Returning null tells the builder
        // there is no registry to re-parse the descriptor with, so the descriptor already built is
        // kept as is.
        return null;
      };
      // The dependency array is empty, so every type the schema refers to must be defined in these
      // same bytes for name resolution to succeed. The assigner runs before this call returns, so
      // by the time the static constructor ends, Descriptor and all 54 fields are set.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData, 
          new pbd::FileDescriptor[] { }, assigner);
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
