// Descriptor holder of facebookpublish.proto (written from the generated End and Resume).
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

/// <summary>
/// Holds the static descriptor state for two messages, End and Resume. The static constructor fills
/// it once, before any static member of the class is first used.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public static class Facebookpublish {

  #region Descriptor fields
  /// <summary>
  /// These four fields stay null until the assigner delegate below runs, which happens inside the
  /// static constructor.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_End__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::End, global::End.Builder> internal__static_End__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_Resume__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::Resume, global::Resume.Builder> internal__static_Resume__FieldAccessorTable;
  #endregion
  #region Descriptor
  public static pbd::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbd::FileDescriptor descriptor;
  #endregion
  #region Extensions
  /// <summary>
  /// No extensions are declared, so nothing is added to the registry.
  /// </summary>
  public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
  }
  #endregion
  #region Static constructor
  static Facebookpublish() {
    // The base64 text becomes the serialized descriptor bytes that InternalBuildGeneratedFileFrom
    // parses.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        "ChVmYWNlYm9va3B1Ymxpc2gucHJvdG8iLwoDRW5kEhYKDnNlY29uZHNfcGxh" +
        "eWVkGAEgASgFEhAKCGVuZF90aW1lGAIgASgDIjIKBlJlc3VtZRIWCg5zZWNv" +
        "bmRzX3BsYXllZBgBIAEoBRIQCghlbmRfdGltZRgCIAEoAw==");
    pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
      descriptor = root;
      // MessageTypes follows the descriptor's declaration order, so End must be index 0 and Resume
      // index 1. Swapping the indexes would bind each accessor table to the other message's
      // descriptor.
      internal__static_End__Descriptor = Descriptor.MessageTypes[0];
      internal__static_End__FieldAccessorTable =
        new pb::FieldAccess.FieldAccessorTable<global::End, global::End.Builder>(internal__static_End__Descriptor,
            new string[] { "SecondsPlayed", "EndTime", });
      internal__static_Resume__Descriptor = Descriptor.MessageTypes[1];
      internal__static_Resume__FieldAccessorTable =
        new pb::FieldAccess.FieldAccessorTable<global::Resume, global::Resume.Builder>(internal__static_Resume__Descriptor,
            new string[] { "SecondsPlayed", "EndTime", });
      // Returning null means no extension registry is needed to finish building the descriptor.
      return null;
    };
    // The empty array means this descriptor depends on no other file. The assigner runs within
    // this call, so every field is set when the constructor returns.
    pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
        new pbd::FileDescriptor[] {
        }, assigner);
  }
  #endregion

}

#endregion Designer generated code
