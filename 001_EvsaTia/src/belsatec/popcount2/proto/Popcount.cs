// Descriptor holder of popcount2.proto (written from the generated PopcountResult).
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.popcount2.proto {

  /// <summary>
  /// Holds the static descriptor state for a single message, PopcountResult, set once by the static
  /// constructor before any static member of the class is first used.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Popcount {

    #region Descriptor fields
    /// <summary>
    /// Both fields stay null until the assigner delegate below runs within the static constructor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_popcount2_proto_PopcountResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.popcount2.proto.PopcountResult, global::belsatec.popcount2.proto.PopcountResult.Builder> internal__static_belsatec_popcount2_proto_PopcountResult__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading Descriptor runs the static constructor first, so callers see the parsed descriptor
    /// rather than null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// No extensions are declared, so the registry is left as passed in.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    static Popcount() {
      // The base64 text becomes the serialized descriptor bytes that
      // InternalBuildGeneratedFileFrom parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg9wb3Bjb3VudDIucHJvdG8SGGJlbHNhdGVjLnBvcGNvdW50Mi5wcm90byJ9" +
          "Cg5Qb3Bjb3VudFJlc3VsdBINCgVjb3VudBgBIAEoEhIRCgl0cnVuY2F0ZWQY" +
          "AiABKAgSDAoEdXNlchgDIAMoCRIeChZzdWJzY3JpcHRpb25UaW1lc3RhbXBz" +
          "GAQgAygSEhsKE2luc2VydGlvblRpbWVzdGFtcHMYBSADKBI=");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This field is set first, because the next line reads MessageTypes through the Descriptor
        // property.
        descriptor = root;
        internal__static_belsatec_popcount2_proto_PopcountResult__Descriptor = Descriptor.MessageTypes[0];
        internal__static_belsatec_popcount2_proto_PopcountResult__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::belsatec.popcount2.proto.PopcountResult, global::belsatec.popcount2.proto.PopcountResult.Builder>(internal__static_belsatec_popcount2_proto_PopcountResult__Descriptor,
              new string[] { "Count", "Truncated", "User", "SubscriptionTimestamps", "InsertionTimestamps", });
        // Null means no extension registry is needed.
        return null;
      };
      // The empty dependency array means no other descriptor is needed, and the assigner runs
      // inside this call.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
