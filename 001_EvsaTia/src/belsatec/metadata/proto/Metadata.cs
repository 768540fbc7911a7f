/*
 * Holds the shared schema description for fourteen protocol buffer message types, including
 * TopTracks, Artist, Album, Track and AudioFile, for use through the Google.ProtocolBuffers
 * runtime. On first use, the static constructor turns an embedded Base64 string into bytes and
 * hands them to the runtime, which builds a FileDescriptor. The runtime then calls back into an
 * assigner that stores that root. From the root it takes one message descriptor per type by
 * position and builds a matching field accessor table. Every static field stays null until that
 * callback has finished, so the order of the steps inside the constructor matters.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.metadata.proto {
  #region Messages
  /// <summary>
  /// Static holder for the file-level descriptor and for one descriptor and accessor-table pair per
  /// message type. The message and builder classes for each type reach their schema through the
  /// internal fields below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Metadata {
    
    #region Static variables
    /// <summary>
    /// Each Descriptor field is paired with the FieldAccessorTable after it, giving fourteen pairs
    /// in all. All of them are written only once, inside the assigner lambda in the static
    /// constructor. A pair read before the constructor finishes would be null, but the runtime runs
    /// the static constructor before any member access, so outside callers always see them filled.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_TopTracks__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.TopTracks, global::belsatec.metadata.proto.TopTracks.Builder> internal__static_belsatec_metadata_proto_TopTracks__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_ActivityPeriod__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.ActivityPeriod, global::belsatec.metadata.proto.ActivityPeriod.Builder> internal__static_belsatec_metadata_proto_ActivityPeriod__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_Artist__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Artist, global::belsatec.metadata.proto.Artist.Builder> internal__static_belsatec_metadata_proto_Artist__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_AlbumGroup__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.AlbumGroup, global::belsatec.metadata.proto.AlbumGroup.Builder> internal__static_belsatec_metadata_proto_AlbumGroup__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_Date__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Date, global::belsatec.metadata.proto.Date.Builder> internal__static_belsatec_metadata_proto_Date__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_Album__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Album, global::belsatec.metadata.proto.Album.Builder> internal__static_belsatec_metadata_proto_Album__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_Track__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Track, global::belsatec.metadata.proto.Track.Builder> internal__static_belsatec_metadata_proto_Track__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_Image__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Image, global::belsatec.metadata.proto.Image.Builder> internal__static_belsatec_metadata_proto_Image__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_Biography__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Biography, global::belsatec.metadata.proto.Biography.Builder> internal__static_belsatec_metadata_proto_Biography__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_Disc__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Disc, global::belsatec.metadata.proto.Disc.Builder> internal__static_belsatec_metadata_proto_Disc__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_Copyright__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Copyright, global::belsatec.metadata.proto.Copyright.Builder> internal__static_belsatec_metadata_proto_Copyright__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_Restriction__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Restriction, global::belsatec.metadata.proto.Restriction.Builder> internal__static_belsatec_metadata_proto_Restriction__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_ExternalId__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.ExternalId, global::belsatec.metadata.proto.ExternalId.Builder> internal__static_belsatec_metadata_proto_ExternalId__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_metadata_proto_AudioFile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.AudioFile, global::belsatec.metadata.proto.AudioFile.Builder> internal__static_belsatec_metadata_proto_AudioFile__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the root FileDescriptor. Any first access here triggers the static constructor, so
    /// the value is already assigned by the time the getter runs.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. The assigner sets it before anything else, because every later
    /// assignment in the lambda reads Descriptor.MessageTypes through this field.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once per application domain, before the first access to any static member. If any step
    /// throws, the type initializer fails, and every later use of this class rethrows a
    /// TypeInitializationException instead of retrying.
    /// </summary>
    static Metadata() {
      // The string concatenation is folded into one constant. Convert.FromBase64String throws
      // FormatException on malformed Base64, which would fail the whole type initializer. The
      // resulting bytes are a serialized file descriptor and are passed to the runtime without
      // being read here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg5tZXRhZGF0YS5wcm90bxIWc3BvdGlmeS5tZXRhZGF0YS5wcm90byJKCglUb3BUcmFja3MSDwoHY291bnRyeRgBIAEoCRIsCgV0" +
          "cmFjaxgCIAMoCzIdLnNwb3RpZnkubWV0YWRhdGEucHJvdG8uVHJhY2siRgoOQWN0aXZpdHlQZXJpb2QSEgoKc3RhcnRfeWVhchgB" +
          "IAEoERIQCghlbmRfeWVhchgCIAEoERIOCgZkZWNhZGUYAyABKBEiuAUKBkFydGlzdBILCgNnaWQYASABKAwSDAoEbmFtZRgCIAEo" +
          "CRISCgpwb3B1bGFyaXR5GAMgASgREjQKCXRvcF90cmFjaxgEIAMoCzIhLnNwb3RpZnkubWV0YWRhdGEucHJvdG8uVG9wVHJhY2tz" +
          "EjcKC2FsYnVtX2dyb3VwGAUgAygLMiIuc3BvdGlmeS5tZXRhZGF0YS5wcm90by5BbGJ1bUdyb3VwEjgKDHNpbmdsZV9ncm91cBgG" +
          "IAMoCzIiLnNwb3RpZnkubWV0YWRhdGEucHJvdG8uQWxidW1Hcm91cBI9ChFjb21waWxhdGlvbl9ncm91cBgHIAMoCzIiLnNwb3Rp" +
          "ZnkubWV0YWRhdGEucHJvdG8uQWxidW1Hcm91cBI8ChBhcHBlYXJzX29uX2dyb3VwGAggAygLMiIuc3BvdGlmeS5tZXRhZGF0YS5w" +
          "cm90by5BbGJ1bUdyb3VwEg0KBWdlbnJlGAkgAygJEjcKC2V4dGVybmFsX2lkGAogAygLMiIuc3BvdGlmeS5tZXRhZGF0YS5wcm90" +
          "by5FeHRlcm5hbElkEi8KCHBvcnRyYWl0GAsgAygLMh0uc3BvdGlmeS5tZXRhZGF0YS5wcm90by5JbWFnZRI0CgliaW9ncmFwaHkY" +
          "DCADKAsyIS5zcG90aWZ5Lm1ldGFkYXRhLnByb3RvLkJpb2dyYXBoeRI/Cg9hY3Rpdml0eV9wZXJpb2QYDSADKAsyJi5zcG90aWZ5" +
          "Lm1ldGFkYXRhLnByb3RvLkFjdGl2aXR5UGVyaW9kEjgKC3Jlc3RyaWN0aW9uGA4gAygLMiMuc3BvdGlmeS5tZXRhZGF0YS5wcm90" +
          "by5SZXN0cmljdGlvbhIvCgdyZWxhdGVkGA8gAygLMh4uc3BvdGlmeS5tZXRhZGF0YS5wcm90by5BcnRpc3QiOgoKQWxidW1Hcm91" +
          "cBIsCgVhbGJ1bRgBIAMoCzIdLnNwb3RpZnkubWV0YWRhdGEucHJvdG8uQWxidW0iMAoERGF0ZRIMCgR5ZWFyGAEgASgREg0KBW1v" +
          "bnRoGAIgASgREgsKA2RheRgDIAEoESLVBAoFQWxidW0SCwoDZ2lkGAEgASgMEgwKBG5hbWUYAiABKAkSLgoGYXJ0aXN0GAMgAygL" +
          "Mh4uc3BvdGlmeS5tZXRhZGF0YS5wcm90by5BcnRpc3QSMAoEdHlwZRgEIAEoDjIiLnNwb3RpZnkubWV0YWRhdGEucHJvdG8uQWxi" +
          "dW0uVHlwZRINCgVsYWJlbBgFIAEoCRIqCgRkYXRlGAYgASgLMhwuc3BvdGlmeS5tZXRhZGF0YS5wcm90by5EYXRlEhIKCnBvcHVs" +
          "YXJpdHkYByABKBESDQoFZ2VucmUYCCADKAkSLAoFY292ZXIYCSADKAsyHS5zcG90aWZ5Lm1ldGFkYXRhLnByb3RvLkltYWdlEjcK" +
          "C2V4dGVybmFsX2lkGAogAygLMiIuc3BvdGlmeS5tZXRhZGF0YS5wcm90by5FeHRlcm5hbElkEioKBGRpc2MYCyADKAsyHC5zcG90" +
          "aWZ5Lm1ldGFkYXRhLnByb3RvLkRpc2MSDgoGcmV2aWV3GAwgAygJEjQKCWNvcHlyaWdodBgNIAMoCzIhLnNwb3RpZnkubWV0YWRh" +
          "dGEucHJvdG8uQ29weXJpZ2h0EjgKC3Jlc3RyaWN0aW9uGA4gAygLMiMuc3BvdGlmeS5tZXRhZGF0YS5wcm90by5SZXN0cmljdGlv" +
          "bhIuCgdyZWxhdGVkGA8gAygLMh0uc3BvdGlmeS5tZXRhZGF0YS5wcm90by5BbGJ1bSIuCgRUeXBlEgkKBUFMQlVNEAESCgoGU0lO" +
          "R0xFEAISDwoLQ09NUElMQVRJT04QAyK1AwoFVHJhY2sSCwoDZ2lkGAEgASgMEgwKBG5hbWUYAiABKAkSLAoFYWxidW0YAyABKAsy" +
          "HS5zcG90aWZ5Lm1ldGFkYXRhLnByb3RvLkFsYnVtEi4KBmFydGlzdBgEIAMoCzIeLnNwb3RpZnkubWV0YWRhdGEucHJvdG8uQXJ0" +
          "aXN0Eg4KBm51bWJlchgFIAEoERITCgtkaXNjX251bWJlchgGIAEoERIQCghkdXJhdGlvbhgHIAEoERISCgpwb3B1bGFyaXR5GAgg" +
          "ASgREhAKCGV4cGxpY2l0GAkgASgIEjcKC2V4dGVybmFsX2lkGAogAygLMiIuc3BvdGlmeS5tZXRhZGF0YS5wcm90by5FeHRlcm5h" +
          "bElkEjgKC3Jlc3RyaWN0aW9uGAsgAygLMiMuc3BvdGlmeS5tZXRhZGF0YS5wcm90by5SZXN0cmljdGlvbhIvCgRmaWxlGAwgAygL" +
          "MiEuc3BvdGlmeS5tZXRhZGF0YS5wcm90by5BdWRpb0ZpbGUSMgoLYWx0ZXJuYXRpdmUYDSADKAsyHS5zcG90aWZ5Lm1ldGFkYXRh" +
          "LnByb3RvLlRyYWNrIqABCgVJbWFnZRIPCgdmaWxlX2lkGAEgASgMEjAKBHNpemUYAiABKA4yIi5zcG90aWZ5Lm1ldGFkYXRhLnBy" +
          "b3RvLkltYWdlLlNpemUSDQoFd2lkdGgYAyABKBESDgoGaGVpZ2h0GAQgASgRIjUKBFNpemUSCwoHREVGQVVMVBAAEgkKBVNNQUxM" +
          "EAESCQoFTEFSR0UQAhIKCgZYTEFSR0UQAyJKCglCaW9ncmFwaHkSDAoEdGV4dBgBIAEoCRIvCghwb3J0cmFpdBgCIAMoCzIdLnNw" +
          "b3RpZnkubWV0YWRhdGEucHJvdG8uSW1hZ2UiUgoERGlzYxIOCgZudW1iZXIYASABKBESDAoEbmFtZRgCIAEoCRIsCgV0cmFjaxgD" +
          "IAMoCzIdLnNwb3RpZnkubWV0YWRhdGEucHJvdG8uVHJhY2siZQoJQ29weXJpZ2h0EjQKBHR5cGUYASABKA4yJi5zcG90aWZ5Lm1l" +
          "dGFkYXRhLnByb3RvLkNvcHlyaWdodC5UeXBlEgwKBHRleHQYAiABKAkiFAoEVHlwZRIFCgFQEAASBQoBQxABIv0BCgtSZXN0cmlj" +
          "dGlvbhJACgljYXRhbG9ndWUYASADKA4yLS5zcG90aWZ5Lm1ldGFkYXRhLnByb3RvLlJlc3RyaWN0aW9uLkNhdGFsb2d1ZRIZChFj" +
          "b3VudHJpZXNfYWxsb3dlZBgCIAEoCRIbChNjb3VudHJpZXNfZm9yYmlkZGVuGAMgASgJEjYKBHR5cGUYBCABKA4yKC5zcG90aWZ5" +
          "Lm1ldGFkYXRhLnByb3RvLlJlc3RyaWN0aW9uLlR5cGUiJQoJQ2F0YWxvZ3VlEgYKAkFEEAASEAoMU1VCU0NSSVBUSU9OEAEiFQoE" +
          "VHlwZRINCglTVFJFQU1JTkcQACImCgpFeHRlcm5hbElkEgwKBHR5cGUYASABKAkSCgoCaWQYAiABKAkiwgEKCUF1ZGlvRmlsZRIP" +
          "CgdmaWxlX2lkGAEgASgMEjgKBmZvcm1hdBgCIAEoDjIoLnNwb3RpZnkubWV0YWRhdGEucHJvdG8uQXVkaW9GaWxlLkZvcm1hdCJq" +
          "CgZGb3JtYXQSEQoNT0dHX1ZPUkJJU185NhAAEhIKDk9HR19WT1JCSVNfMTYwEAESEgoOT0dHX1ZPUkJJU18zMjAQAhILCgdNUDNf" +
          "MjU2EAMSCwoHTVAzXzMyMBAEEgsKB01QM18xNjAQBUIoChpjb20uc3BvdGlmeS5tZXRhZGF0YS5wcm90b0IITWV0YWRhdGFIAQ==");
      // Callback that InternalBuildGeneratedFileFrom invokes with the FileDescriptor it has just
      // built. The first statement must store the root, because each MessageTypes lookup that
      // follows goes through the Descriptor property and would dereference null otherwise.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = root => {
        descriptor = root;
        // MessageTypes lists message types in the order they are declared in the serialized
        // schema. Each hard-coded index, from 0 to 13, must match that order; a swapped index
        // would attach one type's fields to another type's class.
        internal__static_belsatec_metadata_proto_TopTracks__Descriptor = Descriptor.MessageTypes[0];
        // The string array names, in field-number order, the C# properties that the accessor table
        // binds on the message and its builder. Here "Country" maps to the first field and "Track"
        // to the second. Both the count and the spelling must match the descriptor's fields, or
        // building the table fails when the properties are looked up.
        internal__static_belsatec_metadata_proto_TopTracks__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.TopTracks, global::belsatec.metadata.proto.TopTracks.Builder>(internal__static_belsatec_metadata_proto_TopTracks__Descriptor,
                new string[] { "Country", "Track", });
        // Three names for three fields: StartYear, EndYear, Decade.
        internal__static_belsatec_metadata_proto_ActivityPeriod__Descriptor = Descriptor.MessageTypes[1];
        internal__static_belsatec_metadata_proto_ActivityPeriod__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.ActivityPeriod, global::belsatec.metadata.proto.ActivityPeriod.Builder>(internal__static_belsatec_metadata_proto_ActivityPeriod__Descriptor,
                new string[] { "StartYear", "EndYear", "Decade", });
        // Artist has fifteen fields, so the array below holds fifteen names in the same order.
        // Many of these fields, such as TopTrack, AlbumGroup and Related, point to other message
        // types in this same file.
        internal__static_belsatec_metadata_proto_Artist__Descriptor = Descriptor.MessageTypes[2];
        internal__static_belsatec_metadata_proto_Artist__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Artist, global::belsatec.metadata.proto.Artist.Builder>(internal__static_belsatec_metadata_proto_Artist__Descriptor,
                new string[] { "Gid", "Name", "Popularity", "TopTrack", "AlbumGroup", "SingleGroup", "CompilationGroup", "AppearsOnGroup", "Genre", "ExternalId", "Portrait", "Biography", "ActivityPeriod", "Restriction", "Related", });
        // A single-field wrapper, so exactly one property name is bound.
        internal__static_belsatec_metadata_proto_AlbumGroup__Descriptor = Descriptor.MessageTypes[3];
        internal__static_belsatec_metadata_proto_AlbumGroup__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.AlbumGroup, global::belsatec.metadata.proto.AlbumGroup.Builder>(internal__static_belsatec_metadata_proto_AlbumGroup__Descriptor,
                new string[] { "Album", });
        // Year, Month and Day map to the descriptor's first three fields, in that order.
        internal__static_belsatec_metadata_proto_Date__Descriptor = Descriptor.MessageTypes[4];
        internal__static_belsatec_metadata_proto_Date__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Date, global::belsatec.metadata.proto.Date.Builder>(internal__static_belsatec_metadata_proto_Date__Descriptor,
                new string[] { "Year", "Month", "Day", });
        // Album also lists fifteen names. Its Type field refers to an enum nested inside Album,
        // which comes from the same descriptor root rather than from another file.
        internal__static_belsatec_metadata_proto_Album__Descriptor = Descriptor.MessageTypes[5];
        internal__static_belsatec_metadata_proto_Album__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Album, global::belsatec.metadata.proto.Album.Builder>(internal__static_belsatec_metadata_proto_Album__Descriptor,
                new string[] { "Gid", "Name", "Artist", "Type", "Label", "Date", "Popularity", "Genre", "Cover", "ExternalId", "Disc", "Review", "Copyright", "Restriction", "Related", });
        // Track binds thirteen properties. Alternative refers back to Track itself; this works
        // because descriptors are resolved by name within the one FileDescriptor.
        internal__static_belsatec_metadata_proto_Track__Descriptor = Descriptor.MessageTypes[6];
        internal__static_belsatec_metadata_proto_Track__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Track, global::belsatec.metadata.proto.Track.Builder>(internal__static_belsatec_metadata_proto_Track__Descriptor,
                new string[] { "Gid", "Name", "Album", "Artist", "Number", "DiscNumber", "Duration", "Popularity", "Explicit", "ExternalId", "Restriction", "File", "Alternative", });
        // Four names: FileId, Size, Width and Height. Size is an enum nested in Image.
        internal__static_belsatec_metadata_proto_Image__Descriptor = Descriptor.MessageTypes[7];
        internal__static_belsatec_metadata_proto_Image__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Image, global::belsatec.metadata.proto.Image.Builder>(internal__static_belsatec_metadata_proto_Image__Descriptor,
                new string[] { "FileId", "Size", "Width", "Height", });
        // Text and Portrait map to fields one and two.
        internal__static_belsatec_metadata_proto_Biography__Descriptor = Descriptor.MessageTypes[8];
        internal__static_belsatec_metadata_proto_Biography__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Biography, global::belsatec.metadata.proto.Biography.Builder>(internal__static_belsatec_metadata_proto_Biography__Descriptor,
                new string[] { "Text", "Portrait", });
        // Number, Name and Track map to the three Disc fields in order.
        internal__static_belsatec_metadata_proto_Disc__Descriptor = Descriptor.MessageTypes[9];
        internal__static_belsatec_metadata_proto_Disc__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Disc, global::belsatec.metadata.proto.Disc.Builder>(internal__static_belsatec_metadata_proto_Disc__Descriptor,
                new string[] { "Number", "Name", "Track", });
        internal__static_belsatec_metadata_proto_Copyright__Descriptor = Descriptor.MessageTypes[10];
        internal__static_belsatec_metadata_proto_Copyright__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Copyright, global::belsatec.metadata.proto.Copyright.Builder>(internal__static_belsatec_metadata_proto_Copyright__Descriptor,
                new string[] { "Type", "Text", });
        // Catalogue comes first, followed by the two country fields and then Type, matching the
        // descriptor's field order.
        internal__static_belsatec_metadata_proto_Restriction__Descriptor = Descriptor.MessageTypes[11];
        internal__static_belsatec_metadata_proto_Restriction__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.Restriction, global::belsatec.metadata.proto.Restriction.Builder>(internal__static_belsatec_metadata_proto_Restriction__Descriptor,
                new string[] { "Catalogue", "CountriesAllowed", "CountriesForbidden", "Type", });
        // Both ExternalId properties are bound here, Type first and Id second.
        internal__static_belsatec_metadata_proto_ExternalId__Descriptor = Descriptor.MessageTypes[12];
        internal__static_belsatec_metadata_proto_ExternalId__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.ExternalId, global::belsatec.metadata.proto.ExternalId.Builder>(internal__static_belsatec_metadata_proto_ExternalId__Descriptor,
                new string[] { "Type", "Id", });
        // Index 13 is the last of the fourteen message types. Adding a type to the schema needs a
        // new index, a new field pair and a new assignment here.
        internal__static_belsatec_metadata_proto_AudioFile__Descriptor = Descriptor.MessageTypes[13];
        internal__static_belsatec_metadata_proto_AudioFile__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.metadata.proto.AudioFile, global::belsatec.metadata.proto.AudioFile.Builder>(internal__static_belsatec_metadata_proto_AudioFile__Descriptor,
                new string[] { "FileId", "Format", });
        // The assigner's return value is an ExtensionRegistry. Returning null indicates that no
        // registry is supplied for reinterpreting the descriptor bytes, which fits this file
        // declaring no extensions.
        return null;
      };
      // Parses descriptorData into a FileDescriptor, resolving it against the dependency array,
      // which is empty because this schema imports nothing. The runtime then calls the assigner.
      // Only after this call returns are the static fields above populated.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }

    #endregion
    /// <summary>
    /// Intentionally empty: this schema defines no extensions, so there is nothing to add to the
    /// registry. Callers can still invoke it uniformly alongside other schema holders.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
}

#endregion
