// Descriptor holder of mercury.proto (no descriptor of it survives: written from its callers and the public field numbers); stubs/ProtoGen generates its messages.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Torvevik.EvsaTia {

  /// <summary>
  /// Builds the file descriptor for four messages, MercuryRequest, MercuryReply,
  /// MercuryMultiGetRequest and MercuryMultiGetReply, from embedded Base64 text, and keeps a
  /// descriptor and accessor table for each. The C# types bound are in Torvevik.EvsaTia, whatever
  /// prefix the field names carry. The static constructor decodes the text and passes the bytes to
  /// the library builder, which calls the assigner to fill the fields. The constructor runs once,
  /// before the first use of any static member.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Mercury {

    #region Descriptor fields
    /// <summary>
    /// Index 0; its table binds Uri, ContentType, Method and StatusCode in that field order.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_mercury_proto_MercuryRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Torvevik.EvsaTia.MercuryRequest, global::Torvevik.EvsaTia.MercuryRequest.Builder> internal__static_belsatec_mercury_proto_MercuryRequest__FieldAccessorTable;
    /// <summary>
    /// Index 1; seven fields mapped by position, StatusCode at 0 through Body at 6.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_mercury_proto_MercuryReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Torvevik.EvsaTia.MercuryReply, global::Torvevik.EvsaTia.MercuryReply.Builder> internal__static_belsatec_mercury_proto_MercuryReply__FieldAccessorTable;
    /// <summary>
    /// Index 2; a single-name table, so its descriptor must declare exactly the one field Request.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_mercury_proto_MercuryMultiGetRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Torvevik.EvsaTia.MercuryMultiGetRequest, global::Torvevik.EvsaTia.MercuryMultiGetRequest.Builder> internal__static_belsatec_mercury_proto_MercuryMultiGetRequest__FieldAccessorTable;
    /// <summary>
    /// Index 3; likewise one field, Reply.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_mercury_proto_MercuryMultiGetReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Torvevik.EvsaTia.MercuryMultiGetReply, global::Torvevik.EvsaTia.MercuryMultiGetReply.Builder> internal__static_belsatec_mercury_proto_MercuryMultiGetReply__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the root set by the assigner; the first read of this property runs the static
    /// constructor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// Nothing to add: this descriptor has no extensions, so the registry comes back as it went in.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    /// <summary>
    /// An exception from decoding or building here fails the type initializer, after which every
    /// static access to this class throws TypeInitializationException.
    /// </summary>
    static Mercury() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg1tZXJjdXJ5LnByb3RvEhZiZWxzYXRlYy5tZXJjdXJ5LnByb3RvIlgKDk1l" +
          "cmN1cnlSZXF1ZXN0EgsKA3VyaRgBIAEoCRIUCgxjb250ZW50X3R5cGUYAiAB" +
          "KAkSDgoGbWV0aG9kGAMgASgJEhMKC3N0YXR1c19jb2RlGAQgASgRIoQCCgxN" +
          "ZXJjdXJ5UmVwbHkSEwoLc3RhdHVzX2NvZGUYASABKBESFgoOc3RhdHVzX21l" +
          "c3NhZ2UYAiABKAkSRgoMY2FjaGVfcG9saWN5GAMgASgOMjAuYmVsc2F0ZWMu" +
          "bWVyY3VyeS5wcm90by5NZXJjdXJ5UmVwbHkuQ2FjaGVQb2xpY3kSCwoDdHRs" +
          "GAQgASgREgwKBGV0YWcYBSABKAwSFAoMY29udGVudF90eXBlGAYgASgMEgwK" +
          "BGJvZHkYByABKAwiQAoLQ2FjaGVQb2xpY3kSDAoIQ0FDSEVfTk8QARIRCg1D" +
          "QUNIRV9QUklWQVRFEAISEAoMQ0FDSEVfUFVCTElDEAMiUQoWTWVyY3VyeU11" +
          "bHRpR2V0UmVxdWVzdBI3CgdyZXF1ZXN0GAEgAygLMiYuYmVsc2F0ZWMubWVy" +
          "Y3VyeS5wcm90by5NZXJjdXJ5UmVxdWVzdCJLChRNZXJjdXJ5TXVsdGlHZXRS" +
          "ZXBseRIzCgVyZXBseRgBIAMoCzIkLmJlbHNhdGVjLm1lcmN1cnkucHJvdG8u" +
          "TWVyY3VyeVJlcGx5");
      // The builder invokes this synchronously with the parsed root before returning.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Stored first so that the Descriptor reads on the following lines see the root and not
        // null.
        descriptor = root;
        internal__static_belsatec_mercury_proto_MercuryRequest__Descriptor = Descriptor.MessageTypes[0];
        // Field names are matched positionally to the descriptor's fields; reordering this array
        // would bind, for example, Method to the wrong property.
        internal__static_belsatec_mercury_proto_MercuryRequest__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::Torvevik.EvsaTia.MercuryRequest, global::Torvevik.EvsaTia.MercuryRequest.Builder>(internal__static_belsatec_mercury_proto_MercuryRequest__Descriptor,
              new string[] { "Uri", "ContentType", "Method", "StatusCode", });
        internal__static_belsatec_mercury_proto_MercuryReply__Descriptor = Descriptor.MessageTypes[1];
        // Of the seven names, StatusCode also appears in the request table; the two are bound
        // independently, each to its own descriptor.
        internal__static_belsatec_mercury_proto_MercuryReply__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::Torvevik.EvsaTia.MercuryReply, global::Torvevik.EvsaTia.MercuryReply.Builder>(internal__static_belsatec_mercury_proto_MercuryReply__Descriptor,
              new string[] { "StatusCode", "StatusMessage", "CachePolicy", "Ttl", "Etag", "ContentType", "Body", });
        internal__static_belsatec_mercury_proto_MercuryMultiGetRequest__Descriptor = Descriptor.MessageTypes[2];
        // Both multi-get tables come after the single request and reply tables, following indexes
        // 2 and 3 in the file.
        internal__static_belsatec_mercury_proto_MercuryMultiGetRequest__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::Torvevik.EvsaTia.MercuryMultiGetRequest, global::Torvevik.EvsaTia.MercuryMultiGetRequest.Builder>(internal__static_belsatec_mercury_proto_MercuryMultiGetRequest__Descriptor,
              new string[] { "Request", });
        internal__static_belsatec_mercury_proto_MercuryMultiGetReply__Descriptor = Descriptor.MessageTypes[3];
        internal__static_belsatec_mercury_proto_MercuryMultiGetReply__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::Torvevik.EvsaTia.MercuryMultiGetReply, global::Torvevik.EvsaTia.MercuryMultiGetReply.Builder>(internal__static_belsatec_mercury_proto_MercuryMultiGetReply__Descriptor,
              new string[] { "Reply", });
        // Returning null supplies no extension registry to the builder.
        return null;
      };
      // No dependency descriptors are passed, so all four message types must resolve within this
      // file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
