// Descriptor holder of suggest.proto (no package; written from the generated Artist and Playlist and the callers of Suggestions); stubs/ProtoGen generates the other messages.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

/// <summary>
/// Keeps the static descriptor state for five messages whose classes sit in three namespaces:
/// Track, Artist and Album in EvsaTia, Playlist in Playlists, and Suggestions at global scope. All
/// five are bound by index to one parsed descriptor.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public static class Suggest {

  #region Descriptor fields
  /// <summary>
  /// Each message has a descriptor field and an accessor-table field, and both remain null until
  /// the assigner delegate runs.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_Track__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::EvsaTia.Track, global::EvsaTia.Track.Builder> internal__static_Track__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_Artist__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::EvsaTia.Artist, global::EvsaTia.Artist.Builder> internal__static_Artist__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_Album__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::EvsaTia.Album, global::EvsaTia.Album.Builder> internal__static_Album__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_Playlist__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::Playlists.Playlist, global::Playlists.Playlist.Builder> internal__static_Playlist__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_Suggestions__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::Suggestions, global::Suggestions.Builder> internal__static_Suggestions__FieldAccessorTable;
  #endregion
  #region Descriptor
  /// <summary>
  /// Reading Descriptor runs the static constructor first, so outside callers see the parsed
  /// descriptor rather than null.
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
  static Suggest() {
    // The base64 text becomes the serialized descriptor bytes parsed by
    // InternalBuildGeneratedFileFrom below.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        "Cg1zdWdnZXN0LnByb3RvIj8KBVRyYWNrEgsKA2dpZBgBIAEoDBIMCgRuYW1l" +
        "GAIgASgJEg0KBWltYWdlGAMgASgMEgwKBHJhbmsYBiABKA0iQAoGQXJ0aXN0" +
        "EgsKA2dpZBgBIAEoDBIMCgRuYW1lGAIgASgJEg0KBWltYWdlGAMgASgMEgwK" +
        "BHJhbmsYBiABKA0iPwoFQWxidW0SCwoDZ2lkGAEgASgMEgwKBG5hbWUYAiAB" +
        "KAkSDQoFaW1hZ2UYAyABKAwSDAoEcmFuaxgGIAEoDSJtCghQbGF5bGlzdBIL" +
        "CgN1cmkYASABKAkSDAoEbmFtZRgCIAEoCRIRCglpbWFnZV91cmkYAyABKAkS" +
        "EgoKb3duZXJfbmFtZRgEIAEoCRIRCglvd25lcl91cmkYBSABKAkSDAoEcmFu" +
        "axgGIAEoDSJxCgtTdWdnZXN0aW9ucxIVCgV0cmFjaxgBIAMoCzIGLlRyYWNr" +
        "EhUKBWFsYnVtGAIgAygLMgYuQWxidW0SFwoGYXJ0aXN0GAMgAygLMgcuQXJ0" +
        "aXN0EhsKCHBsYXlsaXN0GAQgAygLMgkuUGxheWxpc3Q=");
    pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
      // descriptor must be assigned first, because the following lines read MessageTypes through
      // the Descriptor property, which returns this field.
      descriptor = root;
      // The indexes 0 to 4 follow the descriptor's message order: Track, Artist, Album, Playlist,
      // then Suggestions. A wrong index would pair a class with another message's fields.
      internal__static_Track__Descriptor = Descriptor.MessageTypes[0];
      internal__static_Track__FieldAccessorTable =
        new pb::FieldAccess.FieldAccessorTable<global::EvsaTia.Track, global::EvsaTia.Track.Builder>(internal__static_Track__Descriptor,
            new string[] { "Gid", "Name", "Image", "Rank", });
      internal__static_Artist__Descriptor = Descriptor.MessageTypes[1];
      internal__static_Artist__FieldAccessorTable =
        new pb::FieldAccess.FieldAccessorTable<global::EvsaTia.Artist, global::EvsaTia.Artist.Builder>(internal__static_Artist__Descriptor,
            new string[] { "Gid", "Name", "Image", "Rank", });
      internal__static_Album__Descriptor = Descriptor.MessageTypes[2];
      internal__static_Album__FieldAccessorTable =
        new pb::FieldAccess.FieldAccessorTable<global::EvsaTia.Album, global::EvsaTia.Album.Builder>(internal__static_Album__Descriptor,
            new string[] { "Gid", "Name", "Image", "Rank", });
      internal__static_Playlist__Descriptor = Descriptor.MessageTypes[3];
      internal__static_Playlist__FieldAccessorTable =
        new pb::FieldAccess.FieldAccessorTable<global::Playlists.Playlist, global::Playlists.Playlist.Builder>(internal__static_Playlist__Descriptor,
            new string[] { "Uri", "Name", "ImageUri", "OwnerName", "OwnerUri", "Rank", });
      internal__static_Suggestions__Descriptor = Descriptor.MessageTypes[4];
      internal__static_Suggestions__FieldAccessorTable =
        new pb::FieldAccess.FieldAccessorTable<global::Suggestions, global::Suggestions.Builder>(internal__static_Suggestions__Descriptor,
            new string[] { "Track", "Album", "Artist", "Playlist", });
      // Returning null tells the library that no extension registry is needed.
      return null;
    };
    // The empty dependency array means the descriptor is built from these bytes alone, and the
    // assigner runs inside this call.
    pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
        new pbd::FileDescriptor[] {
        }, assigner);
  }
  #endregion

}

#endregion Designer generated code
