#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.bartender.proto {
    #region Descriptor fields

    /// <summary>
    /// DebuggerNonUserCode makes the debugger treat these members as non-user code, so stepping
    /// passes over the static constructor and the property instead of entering them by default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Bartender {
        /// <summary>
        /// Each message type gets a pair of static fields: its descriptor and the accessor table
        /// built from that descriptor. All of them stay null until the assigner delegate in the
        /// static constructor runs. They are internal, so the message classes in this assembly can
        /// read them without making them public API.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_StoryRequest__Descriptor;
        /// <summary>
        /// A FieldAccessorTable ties each field of a descriptor to a named property on the message
        /// and its Builder. The library uses it for reflective get, set and merge of fields.
        /// </summary>
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.StoryRequest, global::belsatec.bartender.proto.StoryRequest.Builder> internal__static_belsatec_bartender_proto_StoryRequest__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_StoryList__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.StoryList, global::belsatec.bartender.proto.StoryList.Builder> internal__static_belsatec_bartender_proto_StoryList__FieldAccessorTable;
        /// <summary>
        /// Story's pair is filled from MessageTypes[2], and its table binds eleven properties.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_Story__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.Story, global::belsatec.bartender.proto.Story.Builder> internal__static_belsatec_bartender_proto_Story__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_RichText__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.RichText, global::belsatec.bartender.proto.RichText.Builder> internal__static_belsatec_bartender_proto_RichText__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_RichTextField__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.RichTextField, global::belsatec.bartender.proto.RichTextField.Builder> internal__static_belsatec_bartender_proto_RichTextField__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_Reason__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.Reason, global::belsatec.bartender.proto.Reason.Builder> internal__static_belsatec_bartender_proto_Reason__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_BelsatecLink__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.BelsatecLink, global::belsatec.bartender.proto.BelsatecLink.Builder> internal__static_belsatec_bartender_proto_BelsatecLink__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_BelsatecAudioPreview__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.BelsatecAudioPreview, global::belsatec.bartender.proto.BelsatecAudioPreview.Builder> internal__static_belsatec_bartender_proto_BelsatecAudioPreview__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_BelsatecImage__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.BelsatecImage, global::belsatec.bartender.proto.BelsatecImage.Builder> internal__static_belsatec_bartender_proto_BelsatecImage__FieldAccessorTable;
        /// <summary>
        /// Metadata's pair is filled from MessageTypes[9] and carries the largest table, nineteen
        /// property names.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_Metadata__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.Metadata, global::belsatec.bartender.proto.Metadata.Builder> internal__static_belsatec_bartender_proto_Metadata__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_ConcertData__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.ConcertData, global::belsatec.bartender.proto.ConcertData.Builder> internal__static_belsatec_bartender_proto_ConcertData__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_Location__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.Location, global::belsatec.bartender.proto.Location.Builder> internal__static_belsatec_bartender_proto_Location__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_DiscoveredPlaylist__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.DiscoveredPlaylist, global::belsatec.bartender.proto.DiscoveredPlaylist.Builder> internal__static_belsatec_bartender_proto_DiscoveredPlaylist__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_DiscoverNux__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.DiscoverNux, global::belsatec.bartender.proto.DiscoverNux.Builder> internal__static_belsatec_bartender_proto_DiscoverNux__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_StoryWithReason__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.StoryWithReason, global::belsatec.bartender.proto.StoryWithReason.Builder> internal__static_belsatec_bartender_proto_StoryWithReason__FieldAccessorTable;
        /// <summary>
        /// StoriesWithReasons is the last pair, filled from MessageTypes[15]. A seventeenth message
        /// type would need a new pair here and a new index in the assigner.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_belsatec_bartender_proto_StoriesWithReasons__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.StoriesWithReasons, global::belsatec.bartender.proto.StoriesWithReasons.Builder> internal__static_belsatec_bartender_proto_StoriesWithReasons__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property is a static member access, so it triggers the static constructor
    /// first. Outside code therefore sees the built descriptor, or a TypeInitializationException if
    /// building failed.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for the root descriptor, assigned in one place only: the first statement of
    /// the assigner delegate.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// Has an empty body, which matches the assigner returning null: no extensions are registered.
    /// Callers can still call it the same way they would for a schema that has extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    /// <summary>
    /// The runtime runs this once per application domain, before the first access to any static
    /// member. If anything here throws, every later use of the class throws
    /// TypeInitializationException.
    /// </summary>
    static Bartender() {
      // The string holds the serialized descriptor bytes for the whole schema. A malformed string
      // makes FromBase64String throw FormatException, and the failure surfaces as a type
      // initialization error.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg9iYXJ0ZW5kZXIucHJvdG8SF3Nwb3RpZnkuYmFydGVuZGVyLnByb3RvIrYB" +
          "CgxTdG9yeVJlcXVlc3QSDwoHY291bnRyeRgBIAEoCRIQCghsYW5ndWFnZRgC" +
          "IAEoCRIOCgZkZXZpY2UYAyABKAkSDwoHdmVyc2lvbhgEIAEoBRIXCg9mYWxs" +
          "YmFja19hcnRpc3QYBSADKAkSSQoUZmFsbGJhY2tfYXJ0aXN0X3R5cGUYBiAD" +
          "KA4yKy5zcG90aWZ5LmJhcnRlbmRlci5wcm90by5GYWxsYmFja0FydGlzdFR5" +
          "cGUifQoJU3RvcnlMaXN0Ei8KB3N0b3JpZXMYASADKAsyHi5zcG90aWZ5LmJh" +
          "cnRlbmRlci5wcm90by5TdG9yeRIUCgxoYXNfZmFsbGJhY2sYDCABKAgSFAoM" +
          "aXNfbGFzdF9wYWdlGAIgASgIEhMKC2lzX2VtcGxveWVlGAMgASgIIpgECgVT" +
          "dG9yeRIPCgd2ZXJzaW9uGAEgASgFEhAKCHN0b3J5X2lkGAIgASgJEjAKBHR5" +
          "cGUYAyABKA4yIi5zcG90aWZ5LmJhcnRlbmRlci5wcm90by5TdG9yeVR5cGUS" +
          "LwoGcmVhc29uGAQgASgLMh8uc3BvdGlmeS5iYXJ0ZW5kZXIucHJvdG8uUmVh" +
          "c29uEj4KEHJlY29tbWVuZGVkX2l0ZW0YBSABKAsyJC5zcG90aWZ5LmJhcnRl" +
          "bmRlci5wcm90by5TcG90aWZ5TGluaxJFChdyZWNvbW1lbmRlZF9pdGVtX3Bh" +
          "cmVudBgGIAEoCzIkLnNwb3RpZnkuYmFydGVuZGVyLnByb3RvLlNwb3RpZnlM" +
          "aW5rEjkKCmhlcm9faW1hZ2UYCCADKAsyJS5zcG90aWZ5LmJhcnRlbmRlci5w" +
          "cm90by5TcG90aWZ5SW1hZ2USMwoIbWV0YWRhdGEYCSABKAsyIS5zcG90aWZ5" +
          "LmJhcnRlbmRlci5wcm90by5NZXRhZGF0YRI2CgtyZWFzb25fdGV4dBgKIAEo" +
          "CzIhLnNwb3RpZnkuYmFydGVuZGVyLnByb3RvLlJpY2hUZXh0Ej4KD2F1eGls" +
          "aWFyeV9pbWFnZRgLIAMoCzIlLnNwb3RpZnkuYmFydGVuZGVyLnByb3RvLlNw" +
          "b3RpZnlJbWFnZRIaChJyZWFzb25fdGV4dF9udW1iZXIYDCABKAUiUAoIUmlj" +
          "aFRleHQSDAoEdGV4dBgBIAEoCRI2CgZmaWVsZHMYAiADKAsyJi5zcG90aWZ5" +
          "LmJhcnRlbmRlci5wcm90by5SaWNoVGV4dEZpZWxkImgKDVJpY2hUZXh0Rmll" +
          "bGQSDAoEdGV4dBgBIAEoCRILCgN1cmkYAiABKAkSCwoDdXJsGAMgASgJEgwK" +
          "BGJvbGQYBCABKAgSDgoGaXRhbGljGAUgASgIEhEKCXVuZGVybGluZRgGIAEo" +
          "CCLaAQoGUmVhc29uEjEKBHR5cGUYASABKA4yIy5zcG90aWZ5LmJhcnRlbmRl" +
          "ci5wcm90by5SZWFzb25UeXBlEj0KD3NhbXBsZV9jcml0ZXJpYRgCIAMoCzIk" +
          "LnNwb3RpZnkuYmFydGVuZGVyLnByb3RvLlNwb3RpZnlMaW5rEhYKDmNyaXRl" +
          "cmlhX2NvdW50GAMgASgFEjgKC3JlYXNvbl90eXBlGAQgAygOMiMuc3BvdGlm" +
          "eS5iYXJ0ZW5kZXIucHJvdG8uUmVhc29uVHlwZRIMCgRkYXRlGAUgAygFIqUB" +
          "CgtTcG90aWZ5TGluaxILCgN1cmkYASABKAkSFAoMZGlzcGxheV9uYW1lGAIg" +
          "ASgJEjQKBnBhcmVudBgDIAEoCzIkLnNwb3RpZnkuYmFydGVuZGVyLnByb3Rv" +
          "LlNwb3RpZnlMaW5rEj0KB3ByZXZpZXcYBiADKAsyLC5zcG90aWZ5LmJhcnRl" +
          "bmRlci5wcm90by5TcG90aWZ5QXVkaW9QcmV2aWV3IjMKE1Nwb3RpZnlBdWRp" +
          "b1ByZXZpZXcSCwoDdXJpGAEgASgJEg8KB2ZpbGVfaWQYAiABKAkiSwoMU3Bv" +
          "dGlmeUltYWdlEgsKA3VyaRgBIAEoCRIPCgdmaWxlX2lkGAIgASgJEg0KBXdp" +
          "ZHRoGAMgASgFEg4KBmhlaWdodBgEIAEoBSKeBAoITWV0YWRhdGESCgoCaWQY" +
          "ASABKAkSCwoDYXBwGAIgASgJEjMKBHR5cGUYAyABKA4yJS5zcG90aWZ5LmJh" +
          "cnRlbmRlci5wcm90by5NZXRhZGF0YVR5cGUSDQoFdGl0bGUYBCABKAkSDwoH" +
          "c3VtbWFyeRgFIAEoCRITCgtmYXZpY29uX3VybBgGIAEoCRIUCgxleHRlcm5h" +
          "bF91cmwYByABKAkSFAoMaW50ZXJuYWxfdXJpGAggASgJEhMKC2R0cHVibGlz" +
          "aGVkGAkgASgFEhAKCGR0ZXhwaXJ5GAogASgFEjQKBmF1dGhvchgLIAEoCzIk" +
          "LnNwb3RpZnkuYmFydGVuZGVyLnByb3RvLlNwb3RpZnlMaW5rEg0KBXNjb3Jl" +
          "GAwgAygFEjYKCnNjb3JlX3R5cGUYDSADKA4yIi5zcG90aWZ5LmJhcnRlbmRl" +
          "ci5wcm90by5TY29yZVR5cGUSOgoMY29uY2VydF9kYXRhGA4gASgLMiQuc3Bv" +
          "dGlmeS5iYXJ0ZW5kZXIucHJvdG8uQ29uY2VydERhdGESEAoIaXRlbV91cmkY" +
          "DyADKAkSNAoFaW1hZ2UYECADKAsyJS5zcG90aWZ5LmJhcnRlbmRlci5wcm90" +
          "by5TcG90aWZ5SW1hZ2USEgoKYm91bmNlcl9pZBgRIAEoCRITCgtyZWxhdGVk" +
          "X3VyaRgSIAMoCRISCgpzdG9yeV91dWlkGBMgASgJImIKC0NvbmNlcnREYXRh" +
          "Eg8KB2R0c3RhcnQYASABKAUSDQoFZHRlbmQYAiABKAUSMwoIbG9jYXRpb24Y" +
          "AyABKAsyIS5zcG90aWZ5LmJhcnRlbmRlci5wcm90by5Mb2NhdGlvbiJACghM" +
          "b2NhdGlvbhIMCgRuYW1lGAEgASgJEgwKBGNpdHkYAiABKAkSCwoDbGF0GAMg" +
          "ASgBEgsKA2xuZxgEIAEoASIhChJEaXNjb3ZlcmVkUGxheWxpc3QSCwoDdXJp" +
          "GAEgASgJIhsKC0Rpc2NvdmVyTnV4EgwKBHNlZW4YASABKAUitwEKD1N0b3J5" +
          "V2l0aFJlYXNvbhItCgVzdG9yeRgBIAEoCzIeLnNwb3RpZnkuYmFydGVuZGVy" +
          "LnByb3RvLlN0b3J5Ei8KBnJlYXNvbhgCIAEoCzIfLnNwb3RpZnkuYmFydGVu" +
          "ZGVyLnByb3RvLlJlYXNvbhISCgp0cmFja191cmlzGAMgAygJEjAKBWxldmVs" +
          "GAQgASgOMiEuc3BvdGlmeS5iYXJ0ZW5kZXIucHJvdG8uUmVjTGV2ZWwiTwoS" +
          "U3Rvcmllc1dpdGhSZWFzb25zEjkKB3N0b3JpZXMYASADKAsyKC5zcG90aWZ5" +
          "LmJhcnRlbmRlci5wcm90by5TdG9yeVdpdGhSZWFzb24qZgoSRmFsbGJhY2tB" +
          "cnRpc3RUeXBlEhkKFVRZUEVfVU5LTk9XTl9GQUxMQkFDSxAAEhgKFFRZUEVf" +
          "Rk9MTE9XRURfQVJUSVNUEAESGwoXVFlQRV9MT0NBTF9UUkFDS19BUlRJU1QQ" +
          "AirLAgoJU3RvcnlUeXBlEhYKElRZUEVfVU5LTk9XTl9TVE9SWRAAEhcKE1RZ" +
          "UEVfUkVDT01NRU5EQVRJT04QARIUChBUWVBFX05FV19SRUxFQVNFEAISFAoQ" +
          "VFlQRV9TSEFSRURfSVRFTRADEhUKEVRZUEVfQ1JFQVRFRF9JVEVNEAQSGwoX" +
          "VFlQRV9TVUJTQ1JJQkVEX1RPX0lURU0QBRIZChVUWVBFX0ZPTExPV0VEX1BS" +
          "T0ZJTEUQBhIWChJUWVBFX1NPQ0lBTF9MSVNURU4QBxIWChJUWVBFX1JFQ0VO" +
          "VF9TVFJFQU0QCBIQCgxUWVBFX1JFUFJJU0UQCRIaChZUWVBFX0NVUlJFTlRf" +
          "RkFWT1JJVEVTEAoSFgoSVFlQRV9SRUNFTlRfQVJUSVNUEAsSHAoYVFlQRV9C" +
          "TEFTVF9GUk9NX1RIRV9QQVNUEAwqoQEKClJlYXNvblR5cGUSFwoTVFlQRV9V" +
          "TktOT1dOX1JFQVNPThAAEhQKEFRZUEVfTElTVEVORURfVE8QARIVChFUWVBF" +
          "X0xJU1RFTkVEX1RPMhACEhQKEFRZUEVfRk9MTE9XX1VTRVIQAxIWChJUWVBF" +
          "X0ZPTExPV19BUlRJU1QQBBIQCgxUWVBFX1BPUFVMQVIQBRINCglUWVBFX0JG" +
          "VFAQBiqFAQoMTWV0YWRhdGFUeXBlEhkKFVRZUEVfVU5LTk9XTl9NRVRBREFU" +
          "QRAAEhUKEVRZUEVfU1BPVElGWV9EQVRBEAESDwoLVFlQRV9SRVZJRVcQAhIN" +
          "CglUWVBFX05FV1MQAxIQCgxUWVBFX0NPTkNFUlQQBBIRCg1UWVBFX1BMQVlM" +
          "SVNUEAUqUgoJU2NvcmVUeXBlEhYKElRZUEVfVU5LTk9XTl9TQ09SRRAAEhcK" +
          "E1RZUEVfRk9MTE9XRVJfQ09VTlQQARIUChBUWVBFX1NUQVJfUkFUSU5HEAIq" +
          "MgoIUmVjTGV2ZWwSCwoHUkVDX0xPVxAAEgsKB1JFQ19NSUQQARIMCghSRUNf" +
          "SElHSBAC");
      // The library calls this callback once it has built the root FileDescriptor from the bytes.
      // Wiring the static fields happens here rather than inline because the root object exists
      // only inside this call.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first. Every following line reads the message types through the
        // Descriptor property, which returns this field. The static constructor is already
        // running, so reading the property here does not start it again.
        descriptor = root;
        // The index selects a message type by its position in the serialized data. It must match
        // that order, or the StoryRequest table would be built over another message's fields.
        internal__static_belsatec_bartender_proto_StoryRequest__Descriptor = Descriptor.MessageTypes[0];
        // The library pairs property names with the descriptor's fields by position. The six names
        // must therefore keep the same count and order as StoryRequest's fields, from Country
        // through FallbackArtistType.
        internal__static_belsatec_bartender_proto_StoryRequest__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.StoryRequest, global::belsatec.bartender.proto.StoryRequest.Builder>(internal__static_belsatec_bartender_proto_StoryRequest__Descriptor,
              new string[] { "Country", "Language", "Device", "Version", "FallbackArtist", "FallbackArtistType", });
        // Index 1 is StoryList. Its table binds four properties, starting with the Stories
        // collection.
        internal__static_belsatec_bartender_proto_StoryList__Descriptor = Descriptor.MessageTypes[1];
        // The names run in field order: Stories, HasFallback, IsLastPage, IsEmployee. Adding or
        // reordering a field in the schema needs the same change here.
        internal__static_belsatec_bartender_proto_StoryList__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.StoryList, global::belsatec.bartender.proto.StoryList.Builder>(internal__static_belsatec_bartender_proto_StoryList__Descriptor,
              new string[] { "Stories", "HasFallback", "IsLastPage", "IsEmployee", });
        // Index 2 is Story. It is the main payload type and holds links, images, metadata and rich
        // text.
        internal__static_belsatec_bartender_proto_Story__Descriptor = Descriptor.MessageTypes[2];
        // Eleven names, from Version to ReasonTextNumber, one per Story field in declaration
        // order.
        internal__static_belsatec_bartender_proto_Story__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.Story, global::belsatec.bartender.proto.Story.Builder>(internal__static_belsatec_bartender_proto_Story__Descriptor,
              new string[] { "Version", "StoryId", "Type", "Reason", "RecommendedItem", "RecommendedItemParent", "HeroImage", "Metadata", "ReasonText", "AuxiliaryImage", "ReasonTextNumber", });
        // Index 3 is RichText, with two properties: Text and the Fields collection.
        internal__static_belsatec_bartender_proto_RichText__Descriptor = Descriptor.MessageTypes[3];
        internal__static_belsatec_bartender_proto_RichText__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.RichText, global::belsatec.bartender.proto.RichText.Builder>(internal__static_belsatec_bartender_proto_RichText__Descriptor,
              new string[] { "Text", "Fields", });
        // Index 4 is RichTextField, with six properties covering text, link targets and three
        // style flags.
        internal__static_belsatec_bartender_proto_RichTextField__Descriptor = Descriptor.MessageTypes[4];
        internal__static_belsatec_bartender_proto_RichTextField__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.RichTextField, global::belsatec.bartender.proto.RichTextField.Builder>(internal__static_belsatec_bartender_proto_RichTextField__Descriptor,
              new string[] { "Text", "Uri", "Url", "Bold", "Italic", "Underline", });
        // Index 5 is Reason, with five properties.
        internal__static_belsatec_bartender_proto_Reason__Descriptor = Descriptor.MessageTypes[5];
        // Type and ReasonType are bound separately, one named Type and one ReasonType, so they map
        // to two distinct fields of Reason.
        internal__static_belsatec_bartender_proto_Reason__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.Reason, global::belsatec.bartender.proto.Reason.Builder>(internal__static_belsatec_bartender_proto_Reason__Descriptor,
              new string[] { "Type", "SampleCriteria", "CriteriaCount", "ReasonType", "Date", });
        // Index 6 is BelsatecLink, with four properties, including Parent and the Preview
        // collection.
        internal__static_belsatec_bartender_proto_BelsatecLink__Descriptor = Descriptor.MessageTypes[6];
        internal__static_belsatec_bartender_proto_BelsatecLink__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.BelsatecLink, global::belsatec.bartender.proto.BelsatecLink.Builder>(internal__static_belsatec_bartender_proto_BelsatecLink__Descriptor,
              new string[] { "Uri", "DisplayName", "Parent", "Preview", });
        // Index 7 is BelsatecAudioPreview, with two properties: Uri and FileId.
        internal__static_belsatec_bartender_proto_BelsatecAudioPreview__Descriptor = Descriptor.MessageTypes[7];
        internal__static_belsatec_bartender_proto_BelsatecAudioPreview__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.BelsatecAudioPreview, global::belsatec.bartender.proto.BelsatecAudioPreview.Builder>(internal__static_belsatec_bartender_proto_BelsatecAudioPreview__Descriptor,
              new string[] { "Uri", "FileId", });
        // Index 8 is BelsatecImage, with four properties: Uri, FileId, Width and Height.
        internal__static_belsatec_bartender_proto_BelsatecImage__Descriptor = Descriptor.MessageTypes[8];
        internal__static_belsatec_bartender_proto_BelsatecImage__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.BelsatecImage, global::belsatec.bartender.proto.BelsatecImage.Builder>(internal__static_belsatec_bartender_proto_BelsatecImage__Descriptor,
              new string[] { "Uri", "FileId", "Width", "Height", });
        // Index 9 is Metadata. Its table is the largest here, with nineteen names.
        internal__static_belsatec_bartender_proto_Metadata__Descriptor = Descriptor.MessageTypes[9];
        // The nineteen names must stay aligned one for one with Metadata's fields. A slip anywhere
        // in this long list shifts every later name onto the wrong field.
        internal__static_belsatec_bartender_proto_Metadata__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.Metadata, global::belsatec.bartender.proto.Metadata.Builder>(internal__static_belsatec_bartender_proto_Metadata__Descriptor,
              new string[] { "Id", "App", "Type", "Title", "Summary", "FaviconUrl", "ExternalUrl", "InternalUri", "Dtpublished", "Dtexpiry", "Author", "Score", "ScoreType", "ConcertData", "ItemUri", "Image", "BouncerId", "RelatedUri", "StoryUuid", });
        // Index 10 is ConcertData, with three properties: Dtstart, Dtend and Location.
        internal__static_belsatec_bartender_proto_ConcertData__Descriptor = Descriptor.MessageTypes[10];
        internal__static_belsatec_bartender_proto_ConcertData__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.ConcertData, global::belsatec.bartender.proto.ConcertData.Builder>(internal__static_belsatec_bartender_proto_ConcertData__Descriptor,
              new string[] { "Dtstart", "Dtend", "Location", });
        // Index 11 is Location, with four properties: Name, City, Lat and Lng.
        internal__static_belsatec_bartender_proto_Location__Descriptor = Descriptor.MessageTypes[11];
        internal__static_belsatec_bartender_proto_Location__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.Location, global::belsatec.bartender.proto.Location.Builder>(internal__static_belsatec_bartender_proto_Location__Descriptor,
              new string[] { "Name", "City", "Lat", "Lng", });
        // Index 12 is DiscoveredPlaylist, whose table binds the single property Uri.
        internal__static_belsatec_bartender_proto_DiscoveredPlaylist__Descriptor = Descriptor.MessageTypes[12];
        internal__static_belsatec_bartender_proto_DiscoveredPlaylist__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.DiscoveredPlaylist, global::belsatec.bartender.proto.DiscoveredPlaylist.Builder>(internal__static_belsatec_bartender_proto_DiscoveredPlaylist__Descriptor,
              new string[] { "Uri", });
        // Index 13 is DiscoverNux, whose table binds the single property Seen.
        internal__static_belsatec_bartender_proto_DiscoverNux__Descriptor = Descriptor.MessageTypes[13];
        internal__static_belsatec_bartender_proto_DiscoverNux__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.DiscoverNux, global::belsatec.bartender.proto.DiscoverNux.Builder>(internal__static_belsatec_bartender_proto_DiscoverNux__Descriptor,
              new string[] { "Seen", });
        // Index 14 is StoryWithReason, with four properties: Story, Reason, TrackUris and Level.
        internal__static_belsatec_bartender_proto_StoryWithReason__Descriptor = Descriptor.MessageTypes[14];
        internal__static_belsatec_bartender_proto_StoryWithReason__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.StoryWithReason, global::belsatec.bartender.proto.StoryWithReason.Builder>(internal__static_belsatec_bartender_proto_StoryWithReason__Descriptor,
              new string[] { "Story", "Reason", "TrackUris", "Level", });
        // Index 15 is StoriesWithReasons, whose single Stories property completes the sixteen
        // pairs, indices 0 through 15.
        internal__static_belsatec_bartender_proto_StoriesWithReasons__Descriptor = Descriptor.MessageTypes[15];
        internal__static_belsatec_bartender_proto_StoriesWithReasons__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.bartender.proto.StoriesWithReasons, global::belsatec.bartender.proto.StoriesWithReasons.Builder>(internal__static_belsatec_bartender_proto_StoriesWithReasons__Descriptor,
              new string[] { "Stories", });
        // The delegate's return value is an extension registry for the library to use on the built
        // file. Returning null supplies none, which matches the empty RegisterAllExtensions.
        return null;
      };
      // Parses the decoded bytes into a FileDescriptor and then invokes the assigner with the
      // result. The empty array passes no dependency descriptors, so the serialized schema has to
      // resolve all of its types within itself.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
}
#endregion Designer generated code
