// Descriptor holder of presence.proto (written from the generated State and GenericPresenceState; the eight states they name, which have no class, with the public field lists).
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.presence.proto {

  /// <summary>
  /// Holds the parsed presence.proto file descriptor, plus one message descriptor and one accessor
  /// table per message type. The static constructor fills them all once, the first time any static
  /// member of the class is touched. DebuggerNonUserCode makes the debugger step over this code by
  /// default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Presence {

    #region Descriptor fields
    /// <summary>
    /// Descriptor of PlaylistPublishedState, taken from MessageTypes[0]. Like every field in this
    /// region it stays null until the static constructor has run, and it is internal, so the rest
    /// of the assembly can read it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_presence_proto_PlaylistPublishedState__Descriptor;
    /// <summary>
    /// Accessor table the library uses to reach the Uri and Timestamp properties of the message and
    /// its Builder through a field descriptor rather than through a typed property call.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.PlaylistPublishedState, global::belsatec.presence.proto.PlaylistPublishedState.Builder> internal__static_belsatec_presence_proto_PlaylistPublishedState__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_presence_proto_PlaylistTrackAddedState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.PlaylistTrackAddedState, global::belsatec.presence.proto.PlaylistTrackAddedState.Builder> internal__static_belsatec_presence_proto_PlaylistTrackAddedState__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_presence_proto_TrackFinishedPlayingState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.TrackFinishedPlayingState, global::belsatec.presence.proto.TrackFinishedPlayingState.Builder> internal__static_belsatec_presence_proto_TrackFinishedPlayingState__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_presence_proto_FavoriteAppAddedState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.FavoriteAppAddedState, global::belsatec.presence.proto.FavoriteAppAddedState.Builder> internal__static_belsatec_presence_proto_FavoriteAppAddedState__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_presence_proto_TrackStartedPlayingState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.TrackStartedPlayingState, global::belsatec.presence.proto.TrackStartedPlayingState.Builder> internal__static_belsatec_presence_proto_TrackStartedPlayingState__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_presence_proto_UriSharedState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.UriSharedState, global::belsatec.presence.proto.UriSharedState.Builder> internal__static_belsatec_presence_proto_UriSharedState__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_presence_proto_ArtistFollowedState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.ArtistFollowedState, global::belsatec.presence.proto.ArtistFollowedState.Builder> internal__static_belsatec_presence_proto_ArtistFollowedState__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_presence_proto_DeviceInformation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.DeviceInformation, global::belsatec.presence.proto.DeviceInformation.Builder> internal__static_belsatec_presence_proto_DeviceInformation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_presence_proto_GenericPresenceState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.GenericPresenceState, global::belsatec.presence.proto.GenericPresenceState.Builder> internal__static_belsatec_presence_proto_GenericPresenceState__FieldAccessorTable;
    /// <summary>
    /// State's pair is assigned last in the assigner, at index 9, the highest index used. The built
    /// descriptor must therefore hold at least ten message types, or that lookup throws.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_presence_proto_State__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.State, global::belsatec.presence.proto.State.Builder> internal__static_belsatec_presence_proto_State__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Public entry point to the parsed file. Reading it runs the static constructor first if
    /// needed, so outside callers see it filled. If building the descriptor threw, the runtime
    /// raises TypeInitializationException for this access and every later one.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field, written by the assigner delegate before any of its index lookups run.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// Empty because the file declares no extensions. Calling it alongside other files'
    /// registration methods adds nothing to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    /// <summary>
    /// Runs once per AppDomain. It decodes the embedded serialized descriptor, has the library
    /// build a FileDescriptor from it with no dependencies, and receives the result through the
    /// assigner callback, which fills every static field above.
    /// </summary>
    static Presence() {
      // Serialized descriptor of the .proto file as Base64, split into literals the compiler joins
      // into one constant. Any changed character yields different bytes or a FormatException, so
      // the text is regenerated from the .proto file rather than edited by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg5wcmVzZW5jZS5wcm90bxIXYmVsc2F0ZWMucHJlc2VuY2UucHJvdG8iOAoW" +
          "UGxheWxpc3RQdWJsaXNoZWRTdGF0ZRILCgN1cmkYASABKAkSEQoJdGltZXN0" +
          "YW1wGAIgASgDIlUKF1BsYXlsaXN0VHJhY2tBZGRlZFN0YXRlEhQKDHBsYXls" +
          "aXN0X3VyaRgBIAEoCRIRCgl0cmFja191cmkYAiABKAkSEQoJdGltZXN0YW1w" +
          "GAMgASgDImYKGVRyYWNrRmluaXNoZWRQbGF5aW5nU3RhdGUSCwoDdXJpGAEg" +
          "ASgJEhMKC2NvbnRleHRfdXJpGAIgASgJEhEKCXRpbWVzdGFtcBgDIAEoAxIU" +
          "CgxyZWZlcnJlcl91cmkYBCABKAkiOwoVRmF2b3JpdGVBcHBBZGRlZFN0YXRl" +
          "Eg8KB2FwcF91cmkYASABKAkSEQoJdGltZXN0YW1wGAIgASgDImUKGFRyYWNr" +
          "U3RhcnRlZFBsYXlpbmdTdGF0ZRILCgN1cmkYASABKAkSEwoLY29udGV4dF91" +
          "cmkYAiABKAkSEQoJdGltZXN0YW1wGAMgASgDEhQKDHJlZmVycmVyX3VyaRgE" +
          "IAEoCSJBCg5VcmlTaGFyZWRTdGF0ZRILCgN1cmkYASABKAkSDwoHbWVzc2Fn" +
          "ZRgCIAEoCRIRCgl0aW1lc3RhbXAYAyABKAMiYAoTQXJ0aXN0Rm9sbG93ZWRT" +
          "dGF0ZRILCgN1cmkYASABKAkSEwoLYXJ0aXN0X25hbWUYAiABKAkSFAoMYXJ0" +
          "aXN0X2ltYWdlGAMgASgJEhEKCXRpbWVzdGFtcBgEIAEoAyItChFEZXZpY2VJ" +
          "bmZvcm1hdGlvbhIKCgJvcxgBIAEoCRIMCgR0eXBlGAIgASgJItACChRHZW5l" +
          "cmljUHJlc2VuY2VTdGF0ZRIMCgR0eXBlGAEgASgFEhEKCXRpbWVzdGFtcBgC" +
          "IAEoAxIQCghpdGVtX3VyaRgDIAEoCRIRCglpdGVtX25hbWUYBCABKAkSEgoK" +
          "aXRlbV9pbWFnZRgFIAEoCRITCgtjb250ZXh0X3VyaRgGIAEoCRIUCgxjb250" +
          "ZXh0X25hbWUYByABKAkSFQoNY29udGV4dF9pbWFnZRgIIAEoCRIUCgxyZWZl" +
          "cnJlcl91cmkYCSABKAkSFQoNcmVmZXJyZXJfbmFtZRgKIAEoCRIWCg5yZWZl" +
          "cnJlcl9pbWFnZRgLIAEoCRIPCgdtZXNzYWdlGAwgASgJEkYKEmRldmljZV9p" +
          "bmZvcm1hdGlvbhgNIAEoCzIqLmJlbHNhdGVjLnByZXNlbmNlLnByb3RvLkRl" +
          "dmljZUluZm9ybWF0aW9uIukGCgVTdGF0ZRIRCgl0aW1lc3RhbXAYASABKAMS" +
          "MQoEdHlwZRgCIAEoDjIjLmJlbHNhdGVjLnByZXNlbmNlLnByb3RvLlN0YXRl" +
          "LlR5cGUSCwoDdXJpGAMgASgJEksKEnBsYXlsaXN0X3B1Ymxpc2hlZBgEIAEo" +
          "CzIvLmJlbHNhdGVjLnByZXNlbmNlLnByb3RvLlBsYXlsaXN0UHVibGlzaGVk" +
          "U3RhdGUSTgoUcGxheWxpc3RfdHJhY2tfYWRkZWQYBSABKAsyMC5iZWxzYXRl" +
          "Yy5wcmVzZW5jZS5wcm90by5QbGF5bGlzdFRyYWNrQWRkZWRTdGF0ZRJSChZ0" +
          "cmFja19maW5pc2hlZF9wbGF5aW5nGAYgASgLMjIuYmVsc2F0ZWMucHJlc2Vu" +
          "Y2UucHJvdG8uVHJhY2tGaW5pc2hlZFBsYXlpbmdTdGF0ZRJKChJmYXZvcml0" +
          "ZV9hcHBfYWRkZWQYByABKAsyLi5iZWxzYXRlYy5wcmVzZW5jZS5wcm90by5G" +
          "YXZvcml0ZUFwcEFkZGVkU3RhdGUSUAoVdHJhY2tfc3RhcnRlZF9wbGF5aW5n" +
          "GAggASgLMjEuYmVsc2F0ZWMucHJlc2VuY2UucHJvdG8uVHJhY2tTdGFydGVk" +
          "UGxheWluZ1N0YXRlEjsKCnVyaV9zaGFyZWQYCSABKAsyJy5iZWxzYXRlYy5w" +
          "cmVzZW5jZS5wcm90by5VcmlTaGFyZWRTdGF0ZRJFCg9hcnRpc3RfZm9sbG93" +
          "ZWQYCiABKAsyLC5iZWxzYXRlYy5wcmVzZW5jZS5wcm90by5BcnRpc3RGb2xs" +
          "b3dlZFN0YXRlEj4KB2dlbmVyaWMYCyABKAsyLS5iZWxzYXRlYy5wcmVzZW5j" +
          "ZS5wcm90by5HZW5lcmljUHJlc2VuY2VTdGF0ZSK5AQoEVHlwZRIWChJQTEFZ" +
          "TElTVF9QVUJMSVNIRUQQARIYChRQTEFZTElTVF9UUkFDS19BRERFRBACEhoK" +
          "FlRSQUNLX0ZJTklTSEVEX1BMQVlJTkcQAxIWChJGQVZPUklURV9BUFBfQURE" +
          "RUQQBBIZChVUUkFDS19TVEFSVEVEX1BMQVlJTkcQBRIOCgpVUklfU0hBUkVE" +
          "EAYSEwoPQVJUSVNUX0ZPTExPV0VEEAcSCwoHR0VORVJJQxAL");
      // Callback the library invokes with the built root descriptor. It must set descriptor first:
      // the lines below read MessageTypes through the Descriptor property, which only returns this
      // field, so with the order swapped they would dereference null.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // MessageTypes lists messages in their declaration order within the descriptor, so each
        // index here must match that order. A mismatch would pair a class with another message's
        // descriptor, and its accessor table would bind the wrong fields.
        internal__static_belsatec_presence_proto_PlaylistPublishedState__Descriptor = Descriptor.MessageTypes[0];
        // The name array is matched to the descriptor's fields by position: Uri for the first
        // field, Timestamp for the second. Each name has to exist as a property on both the
        // message and its Builder for the table to bind.
        internal__static_belsatec_presence_proto_PlaylistPublishedState__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.PlaylistPublishedState, global::belsatec.presence.proto.PlaylistPublishedState.Builder>(internal__static_belsatec_presence_proto_PlaylistPublishedState__Descriptor,
              new string[] { "Uri", "Timestamp", });
        internal__static_belsatec_presence_proto_PlaylistTrackAddedState__Descriptor = Descriptor.MessageTypes[1];
        internal__static_belsatec_presence_proto_PlaylistTrackAddedState__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.PlaylistTrackAddedState, global::belsatec.presence.proto.PlaylistTrackAddedState.Builder>(internal__static_belsatec_presence_proto_PlaylistTrackAddedState__Descriptor,
              new string[] { "PlaylistUri", "TrackUri", "Timestamp", });
        internal__static_belsatec_presence_proto_TrackFinishedPlayingState__Descriptor = Descriptor.MessageTypes[2];
        internal__static_belsatec_presence_proto_TrackFinishedPlayingState__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.TrackFinishedPlayingState, global::belsatec.presence.proto.TrackFinishedPlayingState.Builder>(internal__static_belsatec_presence_proto_TrackFinishedPlayingState__Descriptor,
              new string[] { "Uri", "ContextUri", "Timestamp", "ReferrerUri", });
        internal__static_belsatec_presence_proto_FavoriteAppAddedState__Descriptor = Descriptor.MessageTypes[3];
        internal__static_belsatec_presence_proto_FavoriteAppAddedState__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.FavoriteAppAddedState, global::belsatec.presence.proto.FavoriteAppAddedState.Builder>(internal__static_belsatec_presence_proto_FavoriteAppAddedState__Descriptor,
              new string[] { "AppUri", "Timestamp", });
        // Same four names in the same order as TrackFinishedPlayingState at index 2, so both
        // tables bind identically named properties.
        internal__static_belsatec_presence_proto_TrackStartedPlayingState__Descriptor = Descriptor.MessageTypes[4];
        internal__static_belsatec_presence_proto_TrackStartedPlayingState__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.TrackStartedPlayingState, global::belsatec.presence.proto.TrackStartedPlayingState.Builder>(internal__static_belsatec_presence_proto_TrackStartedPlayingState__Descriptor,
              new string[] { "Uri", "ContextUri", "Timestamp", "ReferrerUri", });
        internal__static_belsatec_presence_proto_UriSharedState__Descriptor = Descriptor.MessageTypes[5];
        internal__static_belsatec_presence_proto_UriSharedState__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.UriSharedState, global::belsatec.presence.proto.UriSharedState.Builder>(internal__static_belsatec_presence_proto_UriSharedState__Descriptor,
              new string[] { "Uri", "Message", "Timestamp", });
        internal__static_belsatec_presence_proto_ArtistFollowedState__Descriptor = Descriptor.MessageTypes[6];
        internal__static_belsatec_presence_proto_ArtistFollowedState__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.ArtistFollowedState, global::belsatec.presence.proto.ArtistFollowedState.Builder>(internal__static_belsatec_presence_proto_ArtistFollowedState__Descriptor,
              new string[] { "Uri", "ArtistName", "ArtistImage", "Timestamp", });
        // DeviceInformation's Type property has nothing to do with the Type properties of
        // GenericPresenceState and State. Each table resolves names only within its own message.
        internal__static_belsatec_presence_proto_DeviceInformation__Descriptor = Descriptor.MessageTypes[7];
        internal__static_belsatec_presence_proto_DeviceInformation__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.DeviceInformation, global::belsatec.presence.proto.DeviceInformation.Builder>(internal__static_belsatec_presence_proto_DeviceInformation__Descriptor,
              new string[] { "Os", "Type", });
        internal__static_belsatec_presence_proto_GenericPresenceState__Descriptor = Descriptor.MessageTypes[8];
        // Thirteen names, one per field of GenericPresenceState in field order. If a field is
        // added to the .proto file, this list has to grow with it, which regeneration supplies.
        internal__static_belsatec_presence_proto_GenericPresenceState__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.GenericPresenceState, global::belsatec.presence.proto.GenericPresenceState.Builder>(internal__static_belsatec_presence_proto_GenericPresenceState__Descriptor,
              new string[] { "Type", "Timestamp", "ItemUri", "ItemName", "ItemImage", "ContextUri", "ContextName", "ContextImage", "ReferrerUri", "ReferrerName", "ReferrerImage", "Message", "DeviceInformation", });
        internal__static_belsatec_presence_proto_State__Descriptor = Descriptor.MessageTypes[9];
        // Eleven names: Timestamp, Type and Uri, then PlaylistPublished through ArtistFollowed,
        // and finally Generic.
        internal__static_belsatec_presence_proto_State__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.presence.proto.State, global::belsatec.presence.proto.State.Builder>(internal__static_belsatec_presence_proto_State__Descriptor,
              new string[] { "Timestamp", "Type", "Uri", "PlaylistPublished", "PlaylistTrackAdded", "TrackFinishedPlaying", "FavoriteAppAdded", "TrackStartedPlaying", "UriShared", "ArtistFollowed", "Generic", });
        // The delegate's return type is an extension registry. Returning null supplies none,
        // matching the empty RegisterAllExtensions.
        return null;
      };
      // Builds the descriptor from the bytes with an empty dependency array, so every type named
      // in this file's fields must be defined in this same file. The assigner runs during this
      // call, so all fields are set by the time the static constructor returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
