// Descriptor holder of radio.proto (no descriptor of it survives: written from its callers and the public field numbers); stubs/ProtoGen generates its messages.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.radio.proto {

  /// <summary>
  /// Same layout for radio.proto: four message descriptors with accessor tables, filled by the
  /// static constructor on first use of any static member.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Radio {

    #region Descriptor fields
    internal static pbd::MessageDescriptor internal__static_belsatec_radio_proto_RadioRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.radio.proto.RadioRequest, global::belsatec.radio.proto.RadioRequest.Builder> internal__static_belsatec_radio_proto_RadioRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_radio_proto_Tracks__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.radio.proto.Tracks, global::belsatec.radio.proto.Tracks.Builder> internal__static_belsatec_radio_proto_Tracks__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_radio_proto_Station__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.radio.proto.Station, global::belsatec.radio.proto.Station.Builder> internal__static_belsatec_radio_proto_Station__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_radio_proto_StationList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.radio.proto.StationList, global::belsatec.radio.proto.StationList.Builder> internal__static_belsatec_radio_proto_StationList__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set first in the assigner, because the index lookups after it read the value through
    /// Descriptor.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// Empty: radio.proto adds no extensions, so calling this leaves the registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    static Radio() {
      // Serialized descriptor as Base64, joined at compile time. Bad characters make
      // FromBase64String throw FormatException, which surfaces as TypeInitializationException on
      // first use of Radio.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CgtyYWRpby5wcm90bxIUYmVsc2F0ZWMucmFkaW8ucHJvdG8iTQoMUmFkaW9S" +
          "ZXF1ZXN0EgwKBHVyaXMYASADKAkSDAoEc2FsdBgCIAEoBRIOCgZsZW5ndGgY" +
          "BCABKAUSEQoJc3RhdGlvbklkGAUgASgJIhYKBlRyYWNrcxIMCgRnaWRzGAEg" +
          "AygJImsKB1N0YXRpb24SCgoCaWQYASABKAkSDQoFdGl0bGUYAiABKAkSEAoI" +
          "dGl0bGVVcmkYAyABKAkSEAoIaW1hZ2VVcmkYBiABKAkSEgoKbGFzdExpc3Rl" +
          "bhgHIAEoARINCgVzZWVkcxgIIAMoCSI+CgtTdGF0aW9uTGlzdBIvCghzdGF0" +
          "aW9ucxgBIAMoCzIdLmJlbHNhdGVjLnJhZGlvLnByb3RvLlN0YXRpb24=");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_belsatec_radio_proto_RadioRequest__Descriptor = Descriptor.MessageTypes[0];
        // The names match the descriptor's fields by position, so their order here must follow the
        // field order in radio.proto.
        internal__static_belsatec_radio_proto_RadioRequest__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.radio.proto.RadioRequest, global::belsatec.radio.proto.RadioRequest.Builder>(internal__static_belsatec_radio_proto_RadioRequest__Descriptor,
              new string[] { "Uris", "Salt", "Length", "StationId", });
        internal__static_belsatec_radio_proto_Tracks__Descriptor = Descriptor.MessageTypes[1];
        internal__static_belsatec_radio_proto_Tracks__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.radio.proto.Tracks, global::belsatec.radio.proto.Tracks.Builder>(internal__static_belsatec_radio_proto_Tracks__Descriptor,
              new string[] { "Gids", });
        internal__static_belsatec_radio_proto_Station__Descriptor = Descriptor.MessageTypes[2];
        // Six names for Station; each must be a property on both Station and Station.Builder.
        internal__static_belsatec_radio_proto_Station__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.radio.proto.Station, global::belsatec.radio.proto.Station.Builder>(internal__static_belsatec_radio_proto_Station__Descriptor,
              new string[] { "Id", "Title", "TitleUri", "ImageUri", "LastListen", "Seeds", });
        internal__static_belsatec_radio_proto_StationList__Descriptor = Descriptor.MessageTypes[3];
        // StationList is registered last at index 3, so the descriptor must hold at least four
        // message types.
        internal__static_belsatec_radio_proto_StationList__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.radio.proto.StationList, global::belsatec.radio.proto.StationList.Builder>(internal__static_belsatec_radio_proto_StationList__Descriptor,
              new string[] { "Stations", });
        // No extension registry is returned, in line with the empty RegisterAllExtensions.
        return null;
      };
      // No dependencies are passed, so any message type a field refers to must be defined in this
      // file. The assigner runs inside this call.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
