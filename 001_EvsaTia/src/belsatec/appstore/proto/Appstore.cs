// Descriptor holder of appstore.proto (written from the generated AppInfoList, SemanticVersion and RequestHeader; AppInfo, which has no class, with the public field numbers).
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.appstore.proto {

  /// <summary>
  /// Holds the process-wide descriptors that the message classes use for reflection. The static
  /// constructor fills every field once, before any static member is first used.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Appstore {

    #region Descriptor fields
    /// <summary>
    /// Set only by the assigner delegate in the static constructor, to entry 0 of the file
    /// descriptor's message types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_appstore_proto_AppInfo__Descriptor;
    /// <summary>
    /// Links each field of the AppInfo descriptor to a generated property on AppInfo and its
    /// builder. Set in the same pass as the descriptor it wraps.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.appstore.proto.AppInfo, global::belsatec.appstore.proto.AppInfo.Builder> internal__static_belsatec_appstore_proto_AppInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_appstore_proto_AppInfoList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.appstore.proto.AppInfoList, global::belsatec.appstore.proto.AppInfoList.Builder> internal__static_belsatec_appstore_proto_AppInfoList__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_appstore_proto_SemanticVersion__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.appstore.proto.SemanticVersion, global::belsatec.appstore.proto.SemanticVersion.Builder> internal__static_belsatec_appstore_proto_SemanticVersion__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_belsatec_appstore_proto_RequestHeader__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.appstore.proto.RequestHeader, global::belsatec.appstore.proto.RequestHeader.Builder> internal__static_belsatec_appstore_proto_RequestHeader__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property first triggers the static constructor, so the getter never returns the
    /// field before the build below has finished.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once by the assigner and read back through Descriptor by the later assignments in
    /// that delegate.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// Adds nothing to the registry. Callers can pass a registry here and it comes back unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    /// <summary>
    /// The runtime runs this once per process before any static member is used. Message classes
    /// that read the internal fields therefore see them already filled.
    /// </summary>
    static Appstore() {
      // Serialized descriptor bytes, handed unchanged to the library build call below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg5hcHBzdG9yZS5wcm90bxIXYmVsc2F0ZWMuYXBwc3RvcmUucHJvdG8iMgoH" +
          "QXBwSW5mbxISCgppZGVudGlmaWVyGAEgASgJEhMKC3ZlcnNpb25faW50GAIg" +
          "ASgFIj4KC0FwcEluZm9MaXN0Ei8KBWl0ZW1zGAEgAygLMiAuYmVsc2F0ZWMu" +
          "YXBwc3RvcmUucHJvdG8uQXBwSW5mbyI+Cg9TZW1hbnRpY1ZlcnNpb24SDQoF" +
          "bWFqb3IYASACKAUSDQoFbWlub3IYAiACKAUSDQoFcGF0Y2gYAyACKAUilAYK" +
          "DVJlcXVlc3RIZWFkZXISDgoGbWFya2V0GAEgASgJEkEKCHBsYXRmb3JtGAIg" +
          "ASgOMi8uYmVsc2F0ZWMuYXBwc3RvcmUucHJvdG8uUmVxdWVzdEhlYWRlci5Q" +
          "bGF0Zm9ybRI3CglhcHBfaW5mb3MYBiABKAsyJC5iZWxzYXRlYy5hcHBzdG9y" +
          "ZS5wcm90by5BcHBJbmZvTGlzdBIZChFicmlkZ2VfaWRlbnRpZmllchgHIAEo" +
          "CRJACg5icmlkZ2VfdmVyc2lvbhgIIAEoCzIoLmJlbHNhdGVjLmFwcHN0b3Jl" +
          "LnByb3RvLlNlbWFudGljVmVyc2lvbhJICgxkZXZpY2VfY2xhc3MYCSABKA4y" +
          "Mi5iZWxzYXRlYy5hcHBzdG9yZS5wcm90by5SZXF1ZXN0SGVhZGVyLkRldmlj" +
          "ZUNsYXNzIooDCghQbGF0Zm9ybRINCglXSU4zMl9YODYQABILCgdPU1hfWDg2" +
          "EAESDQoJTElOVVhfWDg2EAISDgoKSVBIT05FX0FSTRADEhIKDlNZTUJJQU5T" +
          "NjBfQVJNEAQSDwoLT1NYX1BPV0VSUEMQBRIPCgtBTkRST0lEX0FSTRAGEg0K" +
          "CVdJTkNFX0FSTRAHEhAKDExJTlVYX1g4Nl82NBAIEg4KCk9TWF9YODZfNjQQ" +
          "CRIMCghQQUxNX0FSTRAKEgwKCExJTlVYX1NIEAsSDwoLRlJFRUJTRF9YODYQ" +
          "DBISCg5GUkVFQlNEX1g4Nl82NBANEhIKDkJMQUNLQkVSUllfQVJNEA4SEQoN" +
          "U09OT1NfVU5LTk9XThAPEg4KCkxJTlVYX01JUFMQEBINCglMSU5VWF9BUk0Q" +
          "ERIQCgxMT0dJVEVDSF9BUk0QEhISCg5MSU5VWF9CTEFDS0ZJThATEg0KCU9O" +
          "S1lPX0FSTRAVEg4KClFOWE5UT19BUk0QFhIQCgtCQURQTEFURk9STRD/ASJD" +
          "CgtEZXZpY2VDbGFzcxILCgdERVNLVE9QEAESCgoGVEFCTEVUEAISCgoGTU9C" +
          "SUxFEAMSBwoDV0VCEAQSBgoCVFYQBQ==");
      // The library calls this after it builds the FileDescriptor from the bytes. It copies the
      // root and its message descriptors into the static fields.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come first, because every following line reads message types through the Descriptor
        // property.
        descriptor = root;
        // The indices 0 to 3 follow the order in which the message types appear in the descriptor
        // data. Reordering them would bind a class to the wrong message descriptor and field
        // table.
        internal__static_belsatec_appstore_proto_AppInfo__Descriptor = Descriptor.MessageTypes[0];
        // The property-name array is paired with the descriptor's fields in order. For AppInfo,
        // Identifier goes with field 0 and VersionInt with field 1, so the names must follow the
        // field order.
        internal__static_belsatec_appstore_proto_AppInfo__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.appstore.proto.AppInfo, global::belsatec.appstore.proto.AppInfo.Builder>(internal__static_belsatec_appstore_proto_AppInfo__Descriptor,
              new string[] { "Identifier", "VersionInt", });
        internal__static_belsatec_appstore_proto_AppInfoList__Descriptor = Descriptor.MessageTypes[1];
        internal__static_belsatec_appstore_proto_AppInfoList__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.appstore.proto.AppInfoList, global::belsatec.appstore.proto.AppInfoList.Builder>(internal__static_belsatec_appstore_proto_AppInfoList__Descriptor,
              new string[] { "Items", });
        internal__static_belsatec_appstore_proto_SemanticVersion__Descriptor = Descriptor.MessageTypes[2];
        internal__static_belsatec_appstore_proto_SemanticVersion__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.appstore.proto.SemanticVersion, global::belsatec.appstore.proto.SemanticVersion.Builder>(internal__static_belsatec_appstore_proto_SemanticVersion__Descriptor,
              new string[] { "Major", "Minor", "Patch", });
        // RequestHeader is entry 3 and takes six property names, one for each of its fields in
        // declaration order.
        internal__static_belsatec_appstore_proto_RequestHeader__Descriptor = Descriptor.MessageTypes[3];
        internal__static_belsatec_appstore_proto_RequestHeader__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.appstore.proto.RequestHeader, global::belsatec.appstore.proto.RequestHeader.Builder>(internal__static_belsatec_appstore_proto_RequestHeader__Descriptor,
              new string[] { "Market", "Platform", "AppInfos", "BridgeIdentifier", "BridgeVersion", "DeviceClass", });
        // Null tells the library that no extension registry is needed, so the bytes are not parsed
        // a second time.
        return null;
      };
      // The empty array means this descriptor depends on no other files. The assigner runs before
      // this call returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
