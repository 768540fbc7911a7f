/*
 * Builds the runtime schema for 46 protocol buffer message types from Base64 text holding a
 * serialized file descriptor, and keeps two static fields for each type: its MessageDescriptor and
 * a reflection-based FieldAccessorTable. The static constructor decodes the text into bytes and
 * passes them to the library's FileDescriptor builder. The builder parses the bytes, links type
 * references, and then calls a delegate. That delegate stores the root descriptor and fills every
 * static field by index into MessageTypes. All of this runs inside a type initializer, so the
 * fields are set once, before any static member is first read, and never change afterwards.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace belsatec.playlist4.proto {
  /// <summary>
  /// Debuggers treat this class as non-user code, so stepping with Just My Code enabled skips over
  /// the static constructor and its delegate.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Playlist {
    #region Static variables
    /// <summary>
    /// Descriptor for ListChecksum, set from MessageTypes[0] inside the delegate below. The class
    /// has an explicit static constructor, so the runtime runs it before the first read of any
    /// static field. Code outside that constructor therefore never sees the default null here or in
    /// any sibling field.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ListChecksum__Descriptor;
    /// <summary>
    /// Accessor table for ListChecksum and its Builder. It lets code get, set and clear fields
    /// through FieldDescriptor objects instead of typed properties, and it covers the two fields
    /// named Version and Sha1.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListChecksum, global::belsatec.playlist4.proto.ListChecksum.Builder> internal__static_belsatec_playlist4_proto_ListChecksum__FieldAccessorTable;
    /// <summary>
    /// Descriptor for RequestContext, index 1. Its table names five fields: Administrative,
    /// Migration, Tag, UseStarredView and SyncWithPublished.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_RequestContext__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.RequestContext, global::belsatec.playlist4.proto.RequestContext.Builder> internal__static_belsatec_playlist4_proto_RequestContext__FieldAccessorTable;
    /// <summary>
    /// Descriptor for GetCurrentRevisionArgs, index 2, with Uri and Context. ObliterateListArgs at
    /// index 6 has the same two names, and the name lists for indices 3, 4, 8 and 9 also begin with
    /// Uri and Context.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_GetCurrentRevisionArgs__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.GetCurrentRevisionArgs, global::belsatec.playlist4.proto.GetCurrentRevisionArgs.Builder> internal__static_belsatec_playlist4_proto_GetCurrentRevisionArgs__FieldAccessorTable;
    /// <summary>
    /// Descriptor for GetChangesInSequenceRangeArgs, index 3, with Uri, Context, FromSequenceNumber
    /// and ToSequenceNumber.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeArgs__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs, global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs.Builder> internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeArgs__FieldAccessorTable;
    /// <summary>
    /// Descriptor for GetChangesInSequenceRangeMatchingPl3VersionArgs, index 4. Its name list is
    /// the list of index 3 with Pl3Version added as a fifth entry.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeMatchingPl3VersionArgs__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs, global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs.Builder> internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeMatchingPl3VersionArgs__FieldAccessorTable;
    /// <summary>
    /// Descriptor for GetChangesInSequenceRangeReturn, index 5, whose table holds a single field,
    /// Result.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeReturn__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.GetChangesInSequenceRangeReturn, global::belsatec.playlist4.proto.GetChangesInSequenceRangeReturn.Builder> internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeReturn__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ObliterateListArgs, index 6, holding Uri and Context.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ObliterateListArgs__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ObliterateListArgs, global::belsatec.playlist4.proto.ObliterateListArgs.Builder> internal__static_belsatec_playlist4_proto_ObliterateListArgs__FieldAccessorTable;
    /// <summary>
    /// Descriptor for UpdatePublishedArgs, index 7. Unlike the other argument types, its list
    /// starts with PublishedUri. Uri comes third, after Context and before IsPublished.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_UpdatePublishedArgs__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.UpdatePublishedArgs, global::belsatec.playlist4.proto.UpdatePublishedArgs.Builder> internal__static_belsatec_playlist4_proto_UpdatePublishedArgs__FieldAccessorTable;
    /// <summary>
    /// Descriptor for SynchronizeArgs, index 8, with Uri, Context, Selection and Changes.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_SynchronizeArgs__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.SynchronizeArgs, global::belsatec.playlist4.proto.SynchronizeArgs.Builder> internal__static_belsatec_playlist4_proto_SynchronizeArgs__FieldAccessorTable;
    /// <summary>
    /// Descriptor for GetSnapshotAtRevisionArgs, index 9, with Uri, Context and Revision.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_GetSnapshotAtRevisionArgs__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs, global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.Builder> internal__static_belsatec_playlist4_proto_GetSnapshotAtRevisionArgs__FieldAccessorTable;
    /// <summary>
    /// Descriptor for SubscribeRequest, index 10, with one field, Uris.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_SubscribeRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.SubscribeRequest, global::belsatec.playlist4.proto.SubscribeRequest.Builder> internal__static_belsatec_playlist4_proto_SubscribeRequest__FieldAccessorTable;
    /// <summary>
    /// Descriptor for UnsubscribeRequest, index 11. Its table is built from the same single name,
    /// Uris, as SubscribeRequest, but it binds to its own descriptor and its own message and
    /// builder types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_UnsubscribeRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.UnsubscribeRequest, global::belsatec.playlist4.proto.UnsubscribeRequest.Builder> internal__static_belsatec_playlist4_proto_UnsubscribeRequest__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Playlist4ServiceException, index 12, with Why, Symbol, Permanent,
    /// ServiceErrorClass and InboxErrorKind.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Playlist4ServiceException__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Playlist4ServiceException, global::belsatec.playlist4.proto.Playlist4ServiceException.Builder> internal__static_belsatec_playlist4_proto_Playlist4ServiceException__FieldAccessorTable;
    /// <summary>
    /// Descriptor for SynchronizeReturn, index 13, pairing Result with Exception.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_SynchronizeReturn__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.SynchronizeReturn, global::belsatec.playlist4.proto.SynchronizeReturn.Builder> internal__static_belsatec_playlist4_proto_SynchronizeReturn__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Playlist4ServiceCall, index 14. Kind comes first, then seven property names
    /// that repeat the names of the argument types at indices 2, 3, 6, 8, 7, 4 and 9, in that
    /// order.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Playlist4ServiceCall__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Playlist4ServiceCall, global::belsatec.playlist4.proto.Playlist4ServiceCall.Builder> internal__static_belsatec_playlist4_proto_Playlist4ServiceCall__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Playlist4ServiceReturn, index 15, with Kind, Exception and six names ending
    /// in Return. Of those six, only GetChangesInSequenceRangeReturn and SynchronizeReturn match
    /// message types held in this class, at indices 5 and 13.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Playlist4ServiceReturn__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Playlist4ServiceReturn, global::belsatec.playlist4.proto.Playlist4ServiceReturn.Builder> internal__static_belsatec_playlist4_proto_Playlist4ServiceReturn__FieldAccessorTable;
    /// <summary>
    /// Descriptor for CreateListReply, index 16, with Uri and Revision.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_CreateListReply__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.CreateListReply, global::belsatec.playlist4.proto.CreateListReply.Builder> internal__static_belsatec_playlist4_proto_CreateListReply__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ChangeInfo, index 17, with eight names: User, Timestamp, Admin, Undo, Redo,
    /// Merge, Compressed and Migration.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ChangeInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ChangeInfo, global::belsatec.playlist4.proto.ChangeInfo.Builder> internal__static_belsatec_playlist4_proto_ChangeInfo__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Delta, index 18, with BaseVersion, Ops and Info.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Delta__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Delta, global::belsatec.playlist4.proto.Delta.Builder> internal__static_belsatec_playlist4_proto_Delta__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Merge, index 19. It shares BaseVersion and Info with Delta but has
    /// MergeVersion where Delta has Ops.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Merge__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Merge, global::belsatec.playlist4.proto.Merge.Builder> internal__static_belsatec_playlist4_proto_Merge__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ChangeSet, index 20. Like Op at index 44, it starts with Kind, followed by
    /// names that match other message types here: Delta at 18 and Merge at 19.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ChangeSet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ChangeSet, global::belsatec.playlist4.proto.ChangeSet.Builder> internal__static_belsatec_playlist4_proto_ChangeSet__FieldAccessorTable;
    /// <summary>
    /// Descriptor for RevisionTaggedChangeSet, index 21, with Revision and ChangeSet. The second
    /// name matches the type at index 20.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_RevisionTaggedChangeSet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.RevisionTaggedChangeSet, global::belsatec.playlist4.proto.RevisionTaggedChangeSet.Builder> internal__static_belsatec_playlist4_proto_RevisionTaggedChangeSet__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Diff, index 22, with FromRevision, Ops and ToRevision in that order. Ops
    /// therefore takes the middle position when the table pairs names with fields.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Diff__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Diff, global::belsatec.playlist4.proto.Diff.Builder> internal__static_belsatec_playlist4_proto_Diff__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ListDump, index 23, with six names: LatestRevision, Length, Attributes,
    /// Checksum, Contents and PendingDeltas.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ListDump__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListDump, global::belsatec.playlist4.proto.ListDump.Builder> internal__static_belsatec_playlist4_proto_ListDump__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ListChanges, index 24, with BaseRevision, Deltas, WantResultingRevisions,
    /// WantSyncResult, Dump and Nonces. Dump matches the type at index 23.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ListChanges__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListChanges, global::belsatec.playlist4.proto.ListChanges.Builder> internal__static_belsatec_playlist4_proto_ListChanges__FieldAccessorTable;
    /// <summary>
    /// Descriptor for SelectedListContent, index 25, with thirteen names. Its second to fifth names
    /// (Length, Attributes, Checksum, Contents) are the same as in ListDump, and it shares Nonces
    /// with ListChanges.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_SelectedListContent__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.SelectedListContent, global::belsatec.playlist4.proto.SelectedListContent.Builder> internal__static_belsatec_playlist4_proto_SelectedListContent__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Item, index 26, with Uri and Attributes.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Item__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Item, global::belsatec.playlist4.proto.Item.Builder> internal__static_belsatec_playlist4_proto_Item__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ListItems, index 27, with Pos, Truncated and Items.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ListItems__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListItems, global::belsatec.playlist4.proto.ListItems.Builder> internal__static_belsatec_playlist4_proto_ListItems__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ContentRange, index 28, with Pos and Length.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ContentRange__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ContentRange, global::belsatec.playlist4.proto.ContentRange.Builder> internal__static_belsatec_playlist4_proto_ContentRange__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ListContentSelection, index 29, with thirteen names. Eight of them start with
    /// Want; the other five are ContentRange, BaseRevision, HintRevision, Issues and ResolveAction.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ListContentSelection__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListContentSelection, global::belsatec.playlist4.proto.ListContentSelection.Builder> internal__static_belsatec_playlist4_proto_ListContentSelection__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ClientIssue, index 30, with Level, Code and RepeatCount.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ClientIssue__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ClientIssue, global::belsatec.playlist4.proto.ClientIssue.Builder> internal__static_belsatec_playlist4_proto_ClientIssue__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ClientResolveAction, index 31, with Code and Initiator.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ClientResolveAction__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ClientResolveAction, global::belsatec.playlist4.proto.ClientResolveAction.Builder> internal__static_belsatec_playlist4_proto_ClientResolveAction__FieldAccessorTable;
    /// <summary>
    /// Descriptor for DownloadFormat, index 32, with a single name, Codec.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_DownloadFormat__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.DownloadFormat, global::belsatec.playlist4.proto.DownloadFormat.Builder> internal__static_belsatec_playlist4_proto_DownloadFormat__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ListAttributes, index 33, with seven names running from Name to
    /// RestrictedCollaborative.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ListAttributes__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListAttributes, global::belsatec.playlist4.proto.ListAttributes.Builder> internal__static_belsatec_playlist4_proto_ListAttributes__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ItemAttributes, index 34, with AddedBy, Message, Seen, DownloadFormat and
    /// SevendigitalId. DownloadFormat matches the type at index 32.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ItemAttributes__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ItemAttributes, global::belsatec.playlist4.proto.ItemAttributes.Builder> internal__static_belsatec_playlist4_proto_ItemAttributes__FieldAccessorTable;
    /// <summary>
    /// Descriptor for StringAttribute, index 35, with Key and Value.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_StringAttribute__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.StringAttribute, global::belsatec.playlist4.proto.StringAttribute.Builder> internal__static_belsatec_playlist4_proto_StringAttribute__FieldAccessorTable;
    /// <summary>
    /// Descriptor for StringAttributes, index 36, with one name, Attribute, in the singular.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_StringAttributes__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.StringAttributes, global::belsatec.playlist4.proto.StringAttributes.Builder> internal__static_belsatec_playlist4_proto_StringAttributes__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Add, index 37, with FromIndex, Items, ListChecksum, AddLast and AddFirst.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Add__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Add, global::belsatec.playlist4.proto.Add.Builder> internal__static_belsatec_playlist4_proto_Add__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Rem, index 38. With seven names, ending in ItemsAsKey, it has the most fields
    /// of Add, Rem and Mov.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Rem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Rem, global::belsatec.playlist4.proto.Rem.Builder> internal__static_belsatec_playlist4_proto_Rem__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Mov, index 39, with FromIndex, Length and ToIndex, plus the three checksum
    /// names that Rem also has: ListChecksum, ItemsChecksum and UrisChecksum.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Mov__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Mov, global::belsatec.playlist4.proto.Mov.Builder> internal__static_belsatec_playlist4_proto_Mov__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ItemAttributesPartialState, index 40, with Values and NoValue.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ItemAttributesPartialState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ItemAttributesPartialState, global::belsatec.playlist4.proto.ItemAttributesPartialState.Builder> internal__static_belsatec_playlist4_proto_ItemAttributesPartialState__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ListAttributesPartialState, index 41. Its table uses the same two names as
    /// index 40, yet binds to its own descriptor and types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_ListAttributesPartialState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListAttributesPartialState, global::belsatec.playlist4.proto.ListAttributesPartialState.Builder> internal__static_belsatec_playlist4_proto_ListAttributesPartialState__FieldAccessorTable;
    /// <summary>
    /// Descriptor for UpdateItemAttributes, index 42, with Index, NewAttributes, OldAttributes,
    /// ListChecksum and OldAttributesChecksum.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_UpdateItemAttributes__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.UpdateItemAttributes, global::belsatec.playlist4.proto.UpdateItemAttributes.Builder> internal__static_belsatec_playlist4_proto_UpdateItemAttributes__FieldAccessorTable;
    /// <summary>
    /// Descriptor for UpdateListAttributes, index 43. Its name list is that of index 42 without the
    /// leading Index.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_UpdateListAttributes__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.UpdateListAttributes, global::belsatec.playlist4.proto.UpdateListAttributes.Builder> internal__static_belsatec_playlist4_proto_UpdateListAttributes__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Op, index 44. Kind is followed by Add, Rem, Mov, UpdateItemAttributes and
    /// UpdateListAttributes, which are the names of the types at indices 37, 38, 39, 42 and 43.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_Op__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Op, global::belsatec.playlist4.proto.Op.Builder> internal__static_belsatec_playlist4_proto_Op__FieldAccessorTable;
    /// <summary>
    /// Descriptor for OpList, index 45, the last message type, with one name, Ops.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_belsatec_playlist4_proto_OpList__Descriptor;
    /// <summary>
    /// Last accessor table. It is assigned just before the delegate returns, so it is set only
    /// after all earlier indices have succeeded.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.OpList, global::belsatec.playlist4.proto.OpList.Builder> internal__static_belsatec_playlist4_proto_OpList__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// The body is empty, so the registry passed in is left unchanged, and even a null argument
    /// passes without error.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    /// <summary>
    /// Root schema object for all 46 message types. Reading it forces the static constructor to
    /// run, so it returns the built descriptor. If that constructor threw, every access raises
    /// TypeInitializationException instead.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      // Returns the backing field. Inside the delegate this read happens on the thread that is
      // already running the static constructor, so it does not wait for initialization and sees
      // whatever has been stored so far.
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. It is written only once, by the delegate, when it receives the
    /// root.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Static Constructor
    /// <summary>
    /// The runtime runs this once per application domain and blocks other threads that touch the
    /// class until it finishes. Steps run in a fixed order: decode the Base64, let the library
    /// build and link the FileDescriptor, then run the delegate that fills the static fields.
    /// </summary>
    static Playlist() {
      // Convert.FromBase64String turns the concatenated literals into the raw serialized
      // descriptor. Text that is not valid Base64 throws FormatException, which leaves the class
      // unusable. The order of fields inside these bytes decides which position each name in the
      // arrays below binds to, so the bytes and those arrays must change together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg5wbGF5bGlzdC5wcm90bxIXc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8iLQoMTGlzdENoZWNrc3VtEg8KB3ZlcnNpb24YASACKAUSDAoEc2hhMRgEIAEoDCJ7" +
          "Cg5SZXF1ZXN0Q29udGV4dBIWCg5hZG1pbmlzdHJhdGl2ZRgCIAEoCBIRCgltaWdyYXRpb24YBCABKAgSCwoDdGFnGAcgASgJEhYKDnVzZVN0YXJyZWRWaWV3GAggASgIEhkKEXN5bmNXaXRoUHVibGlzaGVkGAkgASgIIl8K" +
          "FkdldEN1cnJlbnRSZXZpc2lvbkFyZ3MSCwoDdXJpGAEgASgMEjgKB2NvbnRleHQYAiABKAsyJy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5SZXF1ZXN0Q29udGV4dCKcAQodR2V0Q2hhbmdlc0luU2VxdWVuY2VSYW5nZUFyZ3MS" +
          "CwoDdXJpGAEgASgMEjgKB2NvbnRleHQYAiABKAsyJy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5SZXF1ZXN0Q29udGV4dBIaChJmcm9tU2VxdWVuY2VOdW1iZXIYAyABKAUSGAoQdG9TZXF1ZW5jZU51bWJlchgEIAEoBSLCAQov" +
          "R2V0Q2hhbmdlc0luU2VxdWVuY2VSYW5nZU1hdGNoaW5nUGwzVmVyc2lvbkFyZ3MSCwoDdXJpGAEgASgMEjgKB2NvbnRleHQYAiABKAsyJy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5SZXF1ZXN0Q29udGV4dBIaChJmcm9tU2Vx" +
          "dWVuY2VOdW1iZXIYAyABKAUSGAoQdG9TZXF1ZW5jZU51bWJlchgEIAEoBRISCgpwbDNWZXJzaW9uGAUgASgJImMKH0dldENoYW5nZXNJblNlcXVlbmNlUmFuZ2VSZXR1cm4SQAoGcmVzdWx0GAEgAygLMjAuc3BvdGlmeS5wbGF5" +
          "bGlzdDQucHJvdG8uUmV2aXNpb25UYWdnZWRDaGFuZ2VTZXQiWwoST2JsaXRlcmF0ZUxpc3RBcmdzEgsKA3VyaRgBIAEoDBI4Cgdjb250ZXh0GAIgASgLMicuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uUmVxdWVzdENvbnRleHQi" +
          "hwEKE1VwZGF0ZVB1Ymxpc2hlZEFyZ3MSFAoMcHVibGlzaGVkVXJpGAEgASgMEjgKB2NvbnRleHQYAiABKAsyJy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5SZXF1ZXN0Q29udGV4dBILCgN1cmkYAyABKAwSEwoLaXNQdWJsaXNo" +
          "ZWQYBCABKAgi0QEKD1N5bmNocm9uaXplQXJncxILCgN1cmkYASABKAwSOAoHY29udGV4dBgCIAEoCzInLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLlJlcXVlc3RDb250ZXh0EkAKCXNlbGVjdGlvbhgDIAEoCzItLnNwb3RpZnku" +
          "cGxheWxpc3Q0LnByb3RvLkxpc3RDb250ZW50U2VsZWN0aW9uEjUKB2NoYW5nZXMYBCABKAsyJC5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5MaXN0Q2hhbmdlcyJ0ChlHZXRTbmFwc2hvdEF0UmV2aXNpb25BcmdzEgsKA3VyaRgBIAEo" +
          "DBI4Cgdjb250ZXh0GAIgASgLMicuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uUmVxdWVzdENvbnRleHQSEAoIcmV2aXNpb24YAyABKAwiIAoQU3Vic2NyaWJlUmVxdWVzdBIMCgR1cmlzGAEgAygMIiIKElVuc3Vic2NyaWJlUmVx" +
          "dWVzdBIMCgR1cmlzGAEgAygMIrABChlQbGF5bGlzdDRTZXJ2aWNlRXhjZXB0aW9uEgsKA3doeRgBIAEoCRIOCgZzeW1ib2wYAiABKAkSEQoJcGVybWFuZW50GAMgASgIEhkKEXNlcnZpY2VFcnJvckNsYXNzGAQgASgJEkgKDmlu" +
          "Ym94RXJyb3JLaW5kGAUgASgOMjAuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uUGxheWxpc3Q0SW5ib3hFcnJvcktpbmQimAEKEVN5bmNocm9uaXplUmV0dXJuEjwKBnJlc3VsdBgBIAEoCzIsLnNwb3RpZnkucGxheWxpc3Q0LnBy" +
          "b3RvLlNlbGVjdGVkTGlzdENvbnRlbnQSRQoJZXhjZXB0aW9uGAQgASgLMjIuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uUGxheWxpc3Q0U2VydmljZUV4Y2VwdGlvbiK7BQoUUGxheWxpc3Q0U2VydmljZUNhbGwSQQoEa2luZBgB" +
          "IAEoDjIzLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLlBsYXlsaXN0NFNlcnZpY2VNZXRob2RLaW5kEk8KFmdldEN1cnJlbnRSZXZpc2lvbkFyZ3MYAiABKAsyLy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5HZXRDdXJyZW50UmV2" +
          "aXNpb25BcmdzEl0KHWdldENoYW5nZXNJblNlcXVlbmNlUmFuZ2VBcmdzGAMgASgLMjYuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uR2V0Q2hhbmdlc0luU2VxdWVuY2VSYW5nZUFyZ3MSRwoSb2JsaXRlcmF0ZUxpc3RBcmdzGAQg" +
          "ASgLMisuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uT2JsaXRlcmF0ZUxpc3RBcmdzEkEKD3N5bmNocm9uaXplQXJncxgFIAEoCzIoLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLlN5bmNocm9uaXplQXJncxJJChN1cGRhdGVQdWJs" +
          "aXNoZWRBcmdzGAYgASgLMiwuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uVXBkYXRlUHVibGlzaGVkQXJncxKBAQovZ2V0Q2hhbmdlc0luU2VxdWVuY2VSYW5nZU1hdGNoaW5nUGwzVmVyc2lvbkFyZ3MYByABKAsySC5zcG90aWZ5" +
          "LnBsYXlsaXN0NC5wcm90by5HZXRDaGFuZ2VzSW5TZXF1ZW5jZVJhbmdlTWF0Y2hpbmdQbDNWZXJzaW9uQXJncxJVChlnZXRTbmFwc2hvdEF0UmV2aXNpb25BcmdzGAggASgLMjIuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uR2V0" +
          "U25hcHNob3RBdFJldmlzaW9uQXJncyKgBAoWUGxheWxpc3Q0U2VydmljZVJldHVybhJBCgRraW5kGAEgASgOMjMuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uUGxheWxpc3Q0U2VydmljZU1ldGhvZEtpbmQSRQoJZXhjZXB0aW9u" +
          "GAIgASgLMjIuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uUGxheWxpc3Q0U2VydmljZUV4Y2VwdGlvbhIgChhnZXRDdXJyZW50UmV2aXNpb25SZXR1cm4YAyABKAwSYQofZ2V0Q2hhbmdlc0luU2VxdWVuY2VSYW5nZVJldHVybhgE" +
          "IAEoCzI4LnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkdldENoYW5nZXNJblNlcXVlbmNlUmFuZ2VSZXR1cm4SHAoUb2JsaXRlcmF0ZUxpc3RSZXR1cm4YBSABKAgSRQoRc3luY2hyb25pemVSZXR1cm4YBiABKAsyKi5zcG90aWZ5" +
          "LnBsYXlsaXN0NC5wcm90by5TeW5jaHJvbml6ZVJldHVybhIdChV1cGRhdGVQdWJsaXNoZWRSZXR1cm4YByABKAgScwoxZ2V0Q2hhbmdlc0luU2VxdWVuY2VSYW5nZU1hdGNoaW5nUGwzVmVyc2lvblJldHVybhgIIAEoCzI4LnNw" +
          "b3RpZnkucGxheWxpc3Q0LnByb3RvLkdldENoYW5nZXNJblNlcXVlbmNlUmFuZ2VSZXR1cm4iMAoPQ3JlYXRlTGlzdFJlcGx5EgsKA3VyaRgBIAIoDBIQCghyZXZpc2lvbhgCIAEoDCKOAQoKQ2hhbmdlSW5mbxIMCgR1c2VyGAEg" +
          "ASgJEhEKCXRpbWVzdGFtcBgCIAEoBRINCgVhZG1pbhgDIAEoCBIMCgR1bmRvGAQgASgIEgwKBHJlZG8YBSABKAgSDQoFbWVyZ2UYBiABKAgSEgoKY29tcHJlc3NlZBgHIAEoCBIRCgltaWdyYXRpb24YCCABKAgiegoFRGVsdGES" +
          "FAoMYmFzZV92ZXJzaW9uGAEgASgMEigKA29wcxgCIAMoCzIbLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLk9wEjEKBGluZm8YBCABKAsyIy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5DaGFuZ2VJbmZvImcKBU1lcmdlEhQKDGJh" +
          "c2VfdmVyc2lvbhgBIAEoDBIVCg1tZXJnZV92ZXJzaW9uGAIgASgMEjEKBGluZm8YBCABKAsyIy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5DaGFuZ2VJbmZvItABCglDaGFuZ2VTZXQSNQoEa2luZBgBIAIoDjInLnNwb3RpZnku" +
          "cGxheWxpc3Q0LnByb3RvLkNoYW5nZVNldC5LaW5kEi0KBWRlbHRhGAIgASgLMh4uc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uRGVsdGESLQoFbWVyZ2UYAyABKAsyHi5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5NZXJnZSIuCgRL" +
          "aW5kEhAKDEtJTkRfVU5LTk9XThAAEgkKBURFTFRBEAISCQoFTUVSR0UQAyJjChdSZXZpc2lvblRhZ2dlZENoYW5nZVNldBIQCghyZXZpc2lvbhgBIAIoDBI2CgpjaGFuZ2Vfc2V0GAIgAigLMiIuc3BvdGlmeS5wbGF5bGlzdDQu" +
          "cHJvdG8uQ2hhbmdlU2V0IlwKBERpZmYSFQoNZnJvbV9yZXZpc2lvbhgBIAIoDBIoCgNvcHMYAiADKAsyGy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5PcBITCgt0b19yZXZpc2lvbhgDIAIoDCKVAgoITGlzdER1bXASFgoObGF0" +
          "ZXN0UmV2aXNpb24YASABKAwSDgoGbGVuZ3RoGAIgASgFEjsKCmF0dHJpYnV0ZXMYAyABKAsyJy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5MaXN0QXR0cmlidXRlcxI3CghjaGVja3N1bRgEIAEoCzIlLnNwb3RpZnkucGxheWxp" +
          "c3Q0LnByb3RvLkxpc3RDaGVja3N1bRI0Cghjb250ZW50cxgFIAEoCzIiLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkxpc3RJdGVtcxI1Cg1wZW5kaW5nRGVsdGFzGAcgAygLMh4uc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uRGVs" +
          "dGEizAEKC0xpc3RDaGFuZ2VzEhQKDGJhc2VSZXZpc2lvbhgBIAEoDBIuCgZkZWx0YXMYAiADKAsyHi5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5EZWx0YRIeChZ3YW50UmVzdWx0aW5nUmV2aXNpb25zGAMgASgIEhYKDndhbnRT" +
          "eW5jUmVzdWx0GAQgASgIEi8KBGR1bXAYBSABKAsyIS5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5MaXN0RHVtcBIOCgZub25jZXMYBiADKAUikwQKE1NlbGVjdGVkTGlzdENvbnRlbnQSEAoIcmV2aXNpb24YASABKAwSDgoGbGVu" +
          "Z3RoGAIgASgFEjsKCmF0dHJpYnV0ZXMYAyABKAsyJy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5MaXN0QXR0cmlidXRlcxI3CghjaGVja3N1bRgEIAEoCzIlLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkxpc3RDaGVja3N1bRI0" +
          "Cghjb250ZW50cxgFIAEoCzIiLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkxpc3RJdGVtcxIrCgRkaWZmGAYgASgLMh0uc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uRGlmZhIxCgpzeW5jUmVzdWx0GAcgASgLMh0uc3BvdGlmeS5w" +
          "bGF5bGlzdDQucHJvdG8uRGlmZhIaChJyZXN1bHRpbmdSZXZpc2lvbnMYCCADKAwSFQoNbXVsdGlwbGVIZWFkcxgJIAEoCBIQCgh1cFRvRGF0ZRgKIAEoCBJDCg1yZXNvbHZlQWN0aW9uGAwgAygLMiwuc3BvdGlmeS5wbGF5bGlz" +
          "dDQucHJvdG8uQ2xpZW50UmVzb2x2ZUFjdGlvbhI0CgZpc3N1ZXMYDSADKAsyJC5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5DbGllbnRJc3N1ZRIOCgZub25jZXMYDiADKAUiUAoESXRlbRILCgN1cmkYASACKAkSOwoKYXR0cmli" +
          "dXRlcxgCIAEoCzInLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkl0ZW1BdHRyaWJ1dGVzIlkKCUxpc3RJdGVtcxILCgNwb3MYASACKAUSEQoJdHJ1bmNhdGVkGAIgAigIEiwKBWl0ZW1zGAMgAygLMh0uc3BvdGlmeS5wbGF5bGlz" +
          "dDQucHJvdG8uSXRlbSIrCgxDb250ZW50UmFuZ2USCwoDcG9zGAEgAigFEg4KBmxlbmd0aBgCIAEoBSKzAwoUTGlzdENvbnRlbnRTZWxlY3Rpb24SFAoMd2FudFJldmlzaW9uGAEgASgIEhIKCndhbnRMZW5ndGgYAiABKAgSFgoO" +
          "d2FudEF0dHJpYnV0ZXMYAyABKAgSFAoMd2FudENoZWNrc3VtGAQgASgIEhMKC3dhbnRDb250ZW50GAUgASgIEjsKDGNvbnRlbnRSYW5nZRgGIAEoCzIlLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkNvbnRlbnRSYW5nZRIQCgh3" +
          "YW50RGlmZhgHIAEoCBIUCgxiYXNlUmV2aXNpb24YCCABKAwSFAoMaGludFJldmlzaW9uGAkgASgMEh0KFXdhbnROb3RoaW5nSWZVcFRvRGF0ZRgKIAEoCBIZChF3YW50UmVzb2x2ZUFjdGlvbhgMIAEoCBI0CgZpc3N1ZXMYDSAD" +
          "KAsyJC5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5DbGllbnRJc3N1ZRJDCg1yZXNvbHZlQWN0aW9uGA4gAygLMiwuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uQ2xpZW50UmVzb2x2ZUFjdGlvbiKqAwoLQ2xpZW50SXNzdWUSOQoF" +
          "bGV2ZWwYASABKA4yKi5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5DbGllbnRJc3N1ZS5MZXZlbBI3CgRjb2RlGAIgASgOMikuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uQ2xpZW50SXNzdWUuQ29kZRITCgtyZXBlYXRDb3VudBgD" +
          "IAEoBSJxCgVMZXZlbBIRCg1MRVZFTF9VTktOT1dOEAASDwoLTEVWRUxfREVCVUcQARIOCgpMRVZFTF9JTkZPEAISEAoMTEVWRUxfTk9USUNFEAMSEQoNTEVWRUxfV0FSTklORxAEEg8KC0xFVkVMX0VSUk9SEAUingEKBENvZGUS" +
          "EAoMQ09ERV9VTktOT1dOEAASHAoYQ09ERV9JTkRFWF9PVVRfT0ZfQk9VTkRTEAESGQoVQ09ERV9WRVJTSU9OX01JU01BVENIEAISFgoSQ09ERV9DQUNIRURfQ0hBTkdFEAMSFwoTQ09ERV9PRkZMSU5FX0NIQU5HRRAEEhoKFkNP" +
          "REVfQ09OQ1VSUkVOVF9DSEFOR0UQBSKVAwoTQ2xpZW50UmVzb2x2ZUFjdGlvbhI/CgRjb2RlGAEgASgOMjEuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uQ2xpZW50UmVzb2x2ZUFjdGlvbi5Db2RlEkkKCWluaXRpYXRvchgCIAEo" +
          "DjI2LnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkNsaWVudFJlc29sdmVBY3Rpb24uSW5pdGlhdG9yIqEBCgRDb2RlEhAKDENPREVfVU5LTk9XThAAEhIKDkNPREVfTk9fQUNUSU9OEAESDgoKQ09ERV9SRVRSWRACEg8KC0NPREVf" +
          "UkVMT0FEEAMSHgoaQ09ERV9ESVNDQVJEX0xPQ0FMX0NIQU5HRVMQBBISCg5DT0RFX1NFTkRfRFVNUBAFEh4KGkNPREVfRElTUExBWV9FUlJPUl9NRVNTQUdFEAYiTgoJSW5pdGlhdG9yEhUKEUlOSVRJQVRPUl9VTktOT1dOEAAS" +
          "FAoQSU5JVElBVE9SX1NFUlZFUhABEhQKEElOSVRJQVRPUl9DTElFTlQQAiKYAQoORG93bmxvYWRGb3JtYXQSPAoFY29kZWMYASACKA4yLS5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5Eb3dubG9hZEZvcm1hdC5Db2RlYyJICgVD" +
          "b2RlYxIRCg1DT0RFQ19VTktOT1dOEAASDgoKT0dHX1ZPUkJJUxABEggKBEZMQUMQAhISCg5NUEVHXzFfTEFZRVJfMxADIqwBCg5MaXN0QXR0cmlidXRlcxIMCgRuYW1lGAEgASgJEhMKC2Rlc2NyaXB0aW9uGAIgASgJEg8KB3Bp" +
          "Y3R1cmUYAyABKAwSFQoNY29sbGFib3JhdGl2ZRgEIAEoCBITCgtwbDNfdmVyc2lvbhgFIAEoCRIYChBkZWxldGVkX2J5X293bmVyGAYgASgIEiAKGHJlc3RyaWN0ZWRfY29sbGFib3JhdGl2ZRgHIAEoCCKcAQoOSXRlbUF0dHJp" +
          "YnV0ZXMSEAoIYWRkZWRfYnkYASABKAkSDwoHbWVzc2FnZRgDIAEoCRIMCgRzZWVuGAQgASgIEkAKD2Rvd25sb2FkX2Zvcm1hdBgGIAEoCzInLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkRvd25sb2FkRm9ybWF0EhcKD3NldmVu" +
          "ZGlnaXRhbF9pZBgHIAEoCSItCg9TdHJpbmdBdHRyaWJ1dGUSCwoDa2V5GAEgAigJEg0KBXZhbHVlGAIgAigJIk8KEFN0cmluZ0F0dHJpYnV0ZXMSOwoJYXR0cmlidXRlGAEgAygLMiguc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8u" +
          "U3RyaW5nQXR0cmlidXRlIqcBCgNBZGQSEQoJZnJvbUluZGV4GAEgASgFEiwKBWl0ZW1zGAIgAygLMh0uc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uSXRlbRI8Cg1saXN0X2NoZWNrc3VtGAMgASgLMiUuc3BvdGlmeS5wbGF5bGlz" +
          "dDQucHJvdG8uTGlzdENoZWNrc3VtEg8KB2FkZExhc3QYBCABKAgSEAoIYWRkRmlyc3QYBSABKAgipQIKA1JlbRIRCglmcm9tSW5kZXgYASABKAUSDgoGbGVuZ3RoGAIgASgFEiwKBWl0ZW1zGAMgAygLMh0uc3BvdGlmeS5wbGF5" +
          "bGlzdDQucHJvdG8uSXRlbRI8Cg1saXN0X2NoZWNrc3VtGAQgASgLMiUuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uTGlzdENoZWNrc3VtEj0KDml0ZW1zX2NoZWNrc3VtGAUgASgLMiUuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8u" +
          "TGlzdENoZWNrc3VtEjwKDXVyaXNfY2hlY2tzdW0YBiABKAsyJS5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5MaXN0Q2hlY2tzdW0SEgoKaXRlbXNBc0tleRgHIAEoCCL0AQoDTW92EhEKCWZyb21JbmRleBgBIAIoBRIOCgZsZW5n" +
          "dGgYAiACKAUSDwoHdG9JbmRleBgDIAIoBRI8Cg1saXN0X2NoZWNrc3VtGAQgASgLMiUuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uTGlzdENoZWNrc3VtEj0KDml0ZW1zX2NoZWNrc3VtGAUgASgLMiUuc3BvdGlmeS5wbGF5bGlz" +
          "dDQucHJvdG8uTGlzdENoZWNrc3VtEjwKDXVyaXNfY2hlY2tzdW0YBiABKAsyJS5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5MaXN0Q2hlY2tzdW0ikwEKGkl0ZW1BdHRyaWJ1dGVzUGFydGlhbFN0YXRlEjcKBnZhbHVlcxgBIAIo" +
          "CzInLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkl0ZW1BdHRyaWJ1dGVzEjwKCG5vX3ZhbHVlGAIgAygOMiouc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uSXRlbUF0dHJpYnV0ZUtpbmQikwEKGkxpc3RBdHRyaWJ1dGVzUGFydGlh" +
          "bFN0YXRlEjcKBnZhbHVlcxgBIAIoCzInLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkxpc3RBdHRyaWJ1dGVzEjwKCG5vX3ZhbHVlGAIgAygOMiouc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uTGlzdEF0dHJpYnV0ZUtpbmQixQIK" +
          "FFVwZGF0ZUl0ZW1BdHRyaWJ1dGVzEg0KBWluZGV4GAEgAigFEksKDm5ld19hdHRyaWJ1dGVzGAIgAigLMjMuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uSXRlbUF0dHJpYnV0ZXNQYXJ0aWFsU3RhdGUSSwoOb2xkX2F0dHJpYnV0" +
          "ZXMYAyABKAsyMy5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5JdGVtQXR0cmlidXRlc1BhcnRpYWxTdGF0ZRI8Cg1saXN0X2NoZWNrc3VtGAQgASgLMiUuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uTGlzdENoZWNrc3VtEkYKF29s" +
          "ZF9hdHRyaWJ1dGVzX2NoZWNrc3VtGAUgASgLMiUuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uTGlzdENoZWNrc3VtIrYCChRVcGRhdGVMaXN0QXR0cmlidXRlcxJLCg5uZXdfYXR0cmlidXRlcxgBIAIoCzIzLnNwb3RpZnkucGxh" +
          "eWxpc3Q0LnByb3RvLkxpc3RBdHRyaWJ1dGVzUGFydGlhbFN0YXRlEksKDm9sZF9hdHRyaWJ1dGVzGAIgASgLMjMuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uTGlzdEF0dHJpYnV0ZXNQYXJ0aWFsU3RhdGUSPAoNbGlzdF9jaGVj" +
          "a3N1bRgDIAEoCzIlLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkxpc3RDaGVja3N1bRJGChdvbGRfYXR0cmlidXRlc19jaGVja3N1bRgEIAEoCzIlLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLkxpc3RDaGVja3N1bSLAAwoCT3AS" +
          "LgoEa2luZBgBIAIoDjIgLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLk9wLktpbmQSKQoDYWRkGAIgASgLMhwuc3BvdGlmeS5wbGF5bGlzdDQucHJvdG8uQWRkEikKA3JlbRgDIAEoCzIcLnNwb3RpZnkucGxheWxpc3Q0LnByb3Rv" +
          "LlJlbRIpCgNtb3YYBCABKAsyHC5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5Nb3YSTQoWdXBkYXRlX2l0ZW1fYXR0cmlidXRlcxgFIAEoCzItLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLlVwZGF0ZUl0ZW1BdHRyaWJ1dGVzEk0K" +
          "FnVwZGF0ZV9saXN0X2F0dHJpYnV0ZXMYBiABKAsyLS5zcG90aWZ5LnBsYXlsaXN0NC5wcm90by5VcGRhdGVMaXN0QXR0cmlidXRlcyJrCgRLaW5kEhAKDEtJTkRfVU5LTk9XThAAEgcKA0FERBACEgcKA1JFTRADEgcKA01PVhAE" +
          "EhoKFlVQREFURV9JVEVNX0FUVFJJQlVURVMQBRIaChZVUERBVEVfTElTVF9BVFRSSUJVVEVTEAYiMgoGT3BMaXN0EigKA29wcxgBIAMoCzIbLnNwb3RpZnkucGxheWxpc3Q0LnByb3RvLk9wKngKF1BsYXlsaXN0NEluYm94RXJy" +
          "b3JLaW5kEhUKEUlOQk9YX05PVF9BTExPV0VEEAISFgoSSU5CT1hfSU5WQUxJRF9VU0VSEAMSFQoRSU5CT1hfSU5WQUxJRF9VUkkQBBIXChNJTkJPWF9MSVNUX1RPT19MT05HEAUqsAIKGlBsYXlsaXN0NFNlcnZpY2VNZXRob2RL" +
          "aW5kEhIKDk1FVEhPRF9VTktOT1dOEAASHwobTUVUSE9EX0dFVF9DVVJSRU5UX1JFVklTSU9OEAISKAokTUVUSE9EX0dFVF9DSEFOR0VTX0lOX1NFUVVFTkNFX1JBTkdFEAMSGgoWTUVUSE9EX09CTElURVJBVEVfTElTVBAEEhYK" +
          "Ek1FVEhPRF9TWU5DSFJPTklaRRAFEhsKF01FVEhPRF9VUERBVEVfUFVCTElTSEVEEAYSPQo5TUVUSE9EX0dFVF9DSEFOR0VTX0lOX1NFUVVFTkNFX1JBTkdFX01BVENISU5HX1BMM19WRVJTSU9OEAcSIwofTUVUSE9EX0dFVF9T" +
          "TkFQU0hPVF9BVF9SRVZJU0lPThAIKsgBChFMaXN0QXR0cmlidXRlS2luZBIQCgxMSVNUX1VOS05PV04QABINCglMSVNUX05BTUUQARIUChBMSVNUX0RFU0NSSVBUSU9OEAISEAoMTElTVF9QSUNUVVJFEAMSFgoSTElTVF9DT0xM" +
          "QUJPUkFUSVZFEAQSFAoQTElTVF9QTDNfVkVSU0lPThAFEhkKFUxJU1RfREVMRVRFRF9CWV9PV05FUhAGEiEKHUxJU1RfUkVTVFJJQ1RFRF9DT0xMQUJPUkFUSVZFEAcq6AEKEUl0ZW1BdHRyaWJ1dGVLaW5kEhAKDElURU1fVU5L" +
          "Tk9XThAAEhEKDUlURU1fQURERURfQlkQARISCg5JVEVNX1RJTUVTVEFNUBACEhAKDElURU1fTUVTU0FHRRADEg0KCUlURU1fU0VFThAEEhcKE0lURU1fRE9XTkxPQURfQ09VTlQQBRIYChRJVEVNX0RPV05MT0FEX0ZPUk1BVBAG" +
          "EhgKFElURU1fU0VWRU5ESUdJVEFMX0lEEAcSGgoWSVRFTV9TRVZFTkRJR0lUQUxfTEVGVBAIEhAKDElURU1fU0VFTl9BVBAJQgJIAQ==");
      // The library calls this after it has parsed and cross-linked the bytes, passing the
      // finished root. It returns an extension registry or null.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first. Every following line reads MessageTypes through the Descriptor
        // property, which returns this field. Without the assignment those reads would see null
        // and throw NullReferenceException.
        descriptor = root;
        // MessageTypes lists only top-level message types, in the order the bytes declare them, so
        // index 0 must be ListChecksum. Shifting any index would attach the wrong descriptor to a
        // type and to its accessor table.
        internal__static_belsatec_playlist4_proto_ListChecksum__Descriptor = Descriptor.MessageTypes[0];
        // Names are paired with the descriptor's fields by position: Version binds to the first
        // field and Sha1 to the second. Each name must match a property on both ListChecksum and
        // its Builder for the reflection lookups to succeed.
        internal__static_belsatec_playlist4_proto_ListChecksum__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListChecksum, global::belsatec.playlist4.proto.ListChecksum.Builder>(internal__static_belsatec_playlist4_proto_ListChecksum__Descriptor,
                new string[] { "Version", "Sha1", });
        // Index 1. For every type, the descriptor line must come before the table line, because
        // the table constructor reads the field just assigned.
        internal__static_belsatec_playlist4_proto_RequestContext__Descriptor = Descriptor.MessageTypes[1];
        // Five names bound in order, from Administrative at position 0 to SyncWithPublished at
        // position 4.
        internal__static_belsatec_playlist4_proto_RequestContext__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.RequestContext, global::belsatec.playlist4.proto.RequestContext.Builder>(internal__static_belsatec_playlist4_proto_RequestContext__Descriptor,
                new string[] { "Administrative", "Migration", "Tag", "UseStarredView", "SyncWithPublished", });
        // Index 2. The third type in declaration order fills the third slot.
        internal__static_belsatec_playlist4_proto_GetCurrentRevisionArgs__Descriptor = Descriptor.MessageTypes[2];
        // Uri binds to position 0 and Context to position 1.
        internal__static_belsatec_playlist4_proto_GetCurrentRevisionArgs__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.GetCurrentRevisionArgs, global::belsatec.playlist4.proto.GetCurrentRevisionArgs.Builder>(internal__static_belsatec_playlist4_proto_GetCurrentRevisionArgs__Descriptor,
                new string[] { "Uri", "Context", });
        // Index 3.
        internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeArgs__Descriptor = Descriptor.MessageTypes[3];
        // Four names: Uri 0, Context 1, FromSequenceNumber 2, ToSequenceNumber 3.
        internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeArgs__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs, global::belsatec.playlist4.proto.GetChangesInSequenceRangeArgs.Builder>(internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeArgs__Descriptor,
                new string[] { "Uri", "Context", "FromSequenceNumber", "ToSequenceNumber", });
        // Index 4.
        internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeMatchingPl3VersionArgs__Descriptor = Descriptor.MessageTypes[4];
        // Repeats the four names of index 3 and adds Pl3Version at position 4.
        internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeMatchingPl3VersionArgs__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs, global::belsatec.playlist4.proto.GetChangesInSequenceRangeMatchingPl3VersionArgs.Builder>(internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeMatchingPl3VersionArgs__Descriptor,
                new string[] { "Uri", "Context", "FromSequenceNumber", "ToSequenceNumber", "Pl3Version", });
        // Index 5.
        internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeReturn__Descriptor = Descriptor.MessageTypes[5];
        // A one-entry array that binds Result to the only position, 0.
        internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeReturn__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.GetChangesInSequenceRangeReturn, global::belsatec.playlist4.proto.GetChangesInSequenceRangeReturn.Builder>(internal__static_belsatec_playlist4_proto_GetChangesInSequenceRangeReturn__Descriptor,
                new string[] { "Result", });
        // Index 6.
        internal__static_belsatec_playlist4_proto_ObliterateListArgs__Descriptor = Descriptor.MessageTypes[6];
        // Uses the same Uri, Context array as index 2, but builds a distinct table, because its
        // generic arguments name ObliterateListArgs.
        internal__static_belsatec_playlist4_proto_ObliterateListArgs__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ObliterateListArgs, global::belsatec.playlist4.proto.ObliterateListArgs.Builder>(internal__static_belsatec_playlist4_proto_ObliterateListArgs__Descriptor,
                new string[] { "Uri", "Context", });
        // Index 7.
        internal__static_belsatec_playlist4_proto_UpdatePublishedArgs__Descriptor = Descriptor.MessageTypes[7];
        // Positions are PublishedUri 0, Context 1, Uri 2, IsPublished 3. Reordering this array
        // without reordering the fields in the bytes would make each property read a different
        // field.
        internal__static_belsatec_playlist4_proto_UpdatePublishedArgs__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.UpdatePublishedArgs, global::belsatec.playlist4.proto.UpdatePublishedArgs.Builder>(internal__static_belsatec_playlist4_proto_UpdatePublishedArgs__Descriptor,
                new string[] { "PublishedUri", "Context", "Uri", "IsPublished", });
        // Index 8.
        internal__static_belsatec_playlist4_proto_SynchronizeArgs__Descriptor = Descriptor.MessageTypes[8];
        // Selection and Changes take positions 2 and 3, after the shared Uri and Context.
        internal__static_belsatec_playlist4_proto_SynchronizeArgs__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.SynchronizeArgs, global::belsatec.playlist4.proto.SynchronizeArgs.Builder>(internal__static_belsatec_playlist4_proto_SynchronizeArgs__Descriptor,
                new string[] { "Uri", "Context", "Selection", "Changes", });
        // Index 9.
        internal__static_belsatec_playlist4_proto_GetSnapshotAtRevisionArgs__Descriptor = Descriptor.MessageTypes[9];
        // Revision sits at position 2.
        internal__static_belsatec_playlist4_proto_GetSnapshotAtRevisionArgs__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs, global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.Builder>(internal__static_belsatec_playlist4_proto_GetSnapshotAtRevisionArgs__Descriptor,
                new string[] { "Uri", "Context", "Revision", });
        // Index 10.
        internal__static_belsatec_playlist4_proto_SubscribeRequest__Descriptor = Descriptor.MessageTypes[10];
        // Uris alone, at position 0.
        internal__static_belsatec_playlist4_proto_SubscribeRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.SubscribeRequest, global::belsatec.playlist4.proto.SubscribeRequest.Builder>(internal__static_belsatec_playlist4_proto_SubscribeRequest__Descriptor,
                new string[] { "Uris", });
        // Index 11.
        internal__static_belsatec_playlist4_proto_UnsubscribeRequest__Descriptor = Descriptor.MessageTypes[11];
        // Uris again, bound this time to UnsubscribeRequest's properties.
        internal__static_belsatec_playlist4_proto_UnsubscribeRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.UnsubscribeRequest, global::belsatec.playlist4.proto.UnsubscribeRequest.Builder>(internal__static_belsatec_playlist4_proto_UnsubscribeRequest__Descriptor,
                new string[] { "Uris", });
        // Index 12.
        internal__static_belsatec_playlist4_proto_Playlist4ServiceException__Descriptor = Descriptor.MessageTypes[12];
        // Five names, from Why at 0 to InboxErrorKind at 4.
        internal__static_belsatec_playlist4_proto_Playlist4ServiceException__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Playlist4ServiceException, global::belsatec.playlist4.proto.Playlist4ServiceException.Builder>(internal__static_belsatec_playlist4_proto_Playlist4ServiceException__Descriptor,
                new string[] { "Why", "Symbol", "Permanent", "ServiceErrorClass", "InboxErrorKind", });
        // Index 13.
        internal__static_belsatec_playlist4_proto_SynchronizeReturn__Descriptor = Descriptor.MessageTypes[13];
        // Result at 0 and Exception at 1.
        internal__static_belsatec_playlist4_proto_SynchronizeReturn__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.SynchronizeReturn, global::belsatec.playlist4.proto.SynchronizeReturn.Builder>(internal__static_belsatec_playlist4_proto_SynchronizeReturn__Descriptor,
                new string[] { "Result", "Exception", });
        // Index 14.
        internal__static_belsatec_playlist4_proto_Playlist4ServiceCall__Descriptor = Descriptor.MessageTypes[14];
        // Eight names: Kind at 0, then seven argument names at positions 1 to 7, with
        // GetSnapshotAtRevisionArgs last at 7.
        internal__static_belsatec_playlist4_proto_Playlist4ServiceCall__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Playlist4ServiceCall, global::belsatec.playlist4.proto.Playlist4ServiceCall.Builder>(internal__static_belsatec_playlist4_proto_Playlist4ServiceCall__Descriptor,
                new string[] { "Kind", "GetCurrentRevisionArgs", "GetChangesInSequenceRangeArgs", "ObliterateListArgs", "SynchronizeArgs", "UpdatePublishedArgs", "GetChangesInSequenceRangeMatchingPl3VersionArgs", "GetSnapshotAtRevisionArgs", });
        // Index 15.
        internal__static_belsatec_playlist4_proto_Playlist4ServiceReturn__Descriptor = Descriptor.MessageTypes[15];
        // Kind 0 and Exception 1, then the six return names at positions 2 to 7.
        internal__static_belsatec_playlist4_proto_Playlist4ServiceReturn__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Playlist4ServiceReturn, global::belsatec.playlist4.proto.Playlist4ServiceReturn.Builder>(internal__static_belsatec_playlist4_proto_Playlist4ServiceReturn__Descriptor,
                new string[] { "Kind", "Exception", "GetCurrentRevisionReturn", "GetChangesInSequenceRangeReturn", "ObliterateListReturn", "SynchronizeReturn", "UpdatePublishedReturn", "GetChangesInSequenceRangeMatchingPl3VersionReturn", });
        // Index 16.
        internal__static_belsatec_playlist4_proto_CreateListReply__Descriptor = Descriptor.MessageTypes[16];
        // Uri at 0 and Revision at 1.
        internal__static_belsatec_playlist4_proto_CreateListReply__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.CreateListReply, global::belsatec.playlist4.proto.CreateListReply.Builder>(internal__static_belsatec_playlist4_proto_CreateListReply__Descriptor,
                new string[] { "Uri", "Revision", });
        // Index 17.
        internal__static_belsatec_playlist4_proto_ChangeInfo__Descriptor = Descriptor.MessageTypes[17];
        // Eight names, from User at 0 to Migration at 7.
        internal__static_belsatec_playlist4_proto_ChangeInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ChangeInfo, global::belsatec.playlist4.proto.ChangeInfo.Builder>(internal__static_belsatec_playlist4_proto_ChangeInfo__Descriptor,
                new string[] { "User", "Timestamp", "Admin", "Undo", "Redo", "Merge", "Compressed", "Migration", });
        // Index 18.
        internal__static_belsatec_playlist4_proto_Delta__Descriptor = Descriptor.MessageTypes[18];
        // BaseVersion 0, Ops 1, Info 2.
        internal__static_belsatec_playlist4_proto_Delta__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Delta, global::belsatec.playlist4.proto.Delta.Builder>(internal__static_belsatec_playlist4_proto_Delta__Descriptor,
                new string[] { "BaseVersion", "Ops", "Info", });
        // Index 19.
        internal__static_belsatec_playlist4_proto_Merge__Descriptor = Descriptor.MessageTypes[19];
        // BaseVersion 0, MergeVersion 1, Info 2. Info therefore holds the same position as in
        // Delta.
        internal__static_belsatec_playlist4_proto_Merge__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Merge, global::belsatec.playlist4.proto.Merge.Builder>(internal__static_belsatec_playlist4_proto_Merge__Descriptor,
                new string[] { "BaseVersion", "MergeVersion", "Info", });
        // Index 20.
        internal__static_belsatec_playlist4_proto_ChangeSet__Descriptor = Descriptor.MessageTypes[20];
        // Kind 0, Delta 1, Merge 2.
        internal__static_belsatec_playlist4_proto_ChangeSet__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ChangeSet, global::belsatec.playlist4.proto.ChangeSet.Builder>(internal__static_belsatec_playlist4_proto_ChangeSet__Descriptor,
                new string[] { "Kind", "Delta", "Merge", });
        // Index 21.
        internal__static_belsatec_playlist4_proto_RevisionTaggedChangeSet__Descriptor = Descriptor.MessageTypes[21];
        // Revision 0 and ChangeSet 1.
        internal__static_belsatec_playlist4_proto_RevisionTaggedChangeSet__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.RevisionTaggedChangeSet, global::belsatec.playlist4.proto.RevisionTaggedChangeSet.Builder>(internal__static_belsatec_playlist4_proto_RevisionTaggedChangeSet__Descriptor,
                new string[] { "Revision", "ChangeSet", });
        // Index 22.
        internal__static_belsatec_playlist4_proto_Diff__Descriptor = Descriptor.MessageTypes[22];
        // FromRevision 0, Ops 1, ToRevision 2.
        internal__static_belsatec_playlist4_proto_Diff__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Diff, global::belsatec.playlist4.proto.Diff.Builder>(internal__static_belsatec_playlist4_proto_Diff__Descriptor,
                new string[] { "FromRevision", "Ops", "ToRevision", });
        // Index 23.
        internal__static_belsatec_playlist4_proto_ListDump__Descriptor = Descriptor.MessageTypes[23];
        // Six names, from LatestRevision at 0 to PendingDeltas at 5.
        internal__static_belsatec_playlist4_proto_ListDump__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListDump, global::belsatec.playlist4.proto.ListDump.Builder>(internal__static_belsatec_playlist4_proto_ListDump__Descriptor,
                new string[] { "LatestRevision", "Length", "Attributes", "Checksum", "Contents", "PendingDeltas", });
        // Index 24.
        internal__static_belsatec_playlist4_proto_ListChanges__Descriptor = Descriptor.MessageTypes[24];
        // Six names, from BaseRevision at 0 to Nonces at 5.
        internal__static_belsatec_playlist4_proto_ListChanges__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListChanges, global::belsatec.playlist4.proto.ListChanges.Builder>(internal__static_belsatec_playlist4_proto_ListChanges__Descriptor,
                new string[] { "BaseRevision", "Deltas", "WantResultingRevisions", "WantSyncResult", "Dump", "Nonces", });
        // Index 25.
        internal__static_belsatec_playlist4_proto_SelectedListContent__Descriptor = Descriptor.MessageTypes[25];
        // Thirteen names at positions 0 to 12. Nonces is last at 12, and ResolveAction and Issues
        // sit at 10 and 11.
        internal__static_belsatec_playlist4_proto_SelectedListContent__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.SelectedListContent, global::belsatec.playlist4.proto.SelectedListContent.Builder>(internal__static_belsatec_playlist4_proto_SelectedListContent__Descriptor,
                new string[] { "Revision", "Length", "Attributes", "Checksum", "Contents", "Diff", "SyncResult", "ResultingRevisions", "MultipleHeads", "UpToDate", "ResolveAction", "Issues", "Nonces", });
        // Index 26.
        internal__static_belsatec_playlist4_proto_Item__Descriptor = Descriptor.MessageTypes[26];
        // Uri 0 and Attributes 1.
        internal__static_belsatec_playlist4_proto_Item__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Item, global::belsatec.playlist4.proto.Item.Builder>(internal__static_belsatec_playlist4_proto_Item__Descriptor,
                new string[] { "Uri", "Attributes", });
        // Index 27.
        internal__static_belsatec_playlist4_proto_ListItems__Descriptor = Descriptor.MessageTypes[27];
        // Pos 0, Truncated 1, Items 2.
        internal__static_belsatec_playlist4_proto_ListItems__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListItems, global::belsatec.playlist4.proto.ListItems.Builder>(internal__static_belsatec_playlist4_proto_ListItems__Descriptor,
                new string[] { "Pos", "Truncated", "Items", });
        // Index 28.
        internal__static_belsatec_playlist4_proto_ContentRange__Descriptor = Descriptor.MessageTypes[28];
        // Pos 0 and Length 1.
        internal__static_belsatec_playlist4_proto_ContentRange__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ContentRange, global::belsatec.playlist4.proto.ContentRange.Builder>(internal__static_belsatec_playlist4_proto_ContentRange__Descriptor,
                new string[] { "Pos", "Length", });
        // Index 29.
        internal__static_belsatec_playlist4_proto_ListContentSelection__Descriptor = Descriptor.MessageTypes[29];
        // Thirteen names. ContentRange is at position 5, between WantContent and WantDiff, and
        // ResolveAction is last at 12.
        internal__static_belsatec_playlist4_proto_ListContentSelection__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListContentSelection, global::belsatec.playlist4.proto.ListContentSelection.Builder>(internal__static_belsatec_playlist4_proto_ListContentSelection__Descriptor,
                new string[] { "WantRevision", "WantLength", "WantAttributes", "WantChecksum", "WantContent", "ContentRange", "WantDiff", "BaseRevision", "HintRevision", "WantNothingIfUpToDate", "WantResolveAction", "Issues", "ResolveAction", });
        // Index 30.
        internal__static_belsatec_playlist4_proto_ClientIssue__Descriptor = Descriptor.MessageTypes[30];
        // Level 0, Code 1, RepeatCount 2.
        internal__static_belsatec_playlist4_proto_ClientIssue__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ClientIssue, global::belsatec.playlist4.proto.ClientIssue.Builder>(internal__static_belsatec_playlist4_proto_ClientIssue__Descriptor,
                new string[] { "Level", "Code", "RepeatCount", });
        // Index 31.
        internal__static_belsatec_playlist4_proto_ClientResolveAction__Descriptor = Descriptor.MessageTypes[31];
        // Code 0 and Initiator 1.
        internal__static_belsatec_playlist4_proto_ClientResolveAction__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ClientResolveAction, global::belsatec.playlist4.proto.ClientResolveAction.Builder>(internal__static_belsatec_playlist4_proto_ClientResolveAction__Descriptor,
                new string[] { "Code", "Initiator", });
        // Index 32.
        internal__static_belsatec_playlist4_proto_DownloadFormat__Descriptor = Descriptor.MessageTypes[32];
        // Codec alone at 0.
        internal__static_belsatec_playlist4_proto_DownloadFormat__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.DownloadFormat, global::belsatec.playlist4.proto.DownloadFormat.Builder>(internal__static_belsatec_playlist4_proto_DownloadFormat__Descriptor,
                new string[] { "Codec", });
        // Index 33.
        internal__static_belsatec_playlist4_proto_ListAttributes__Descriptor = Descriptor.MessageTypes[33];
        // Seven names, from Name at 0 to RestrictedCollaborative at 6.
        internal__static_belsatec_playlist4_proto_ListAttributes__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListAttributes, global::belsatec.playlist4.proto.ListAttributes.Builder>(internal__static_belsatec_playlist4_proto_ListAttributes__Descriptor,
                new string[] { "Name", "Description", "Picture", "Collaborative", "Pl3Version", "DeletedByOwner", "RestrictedCollaborative", });
        // Index 34.
        internal__static_belsatec_playlist4_proto_ItemAttributes__Descriptor = Descriptor.MessageTypes[34];
        // DownloadFormat is at position 3 and SevendigitalId at 4.
        internal__static_belsatec_playlist4_proto_ItemAttributes__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ItemAttributes, global::belsatec.playlist4.proto.ItemAttributes.Builder>(internal__static_belsatec_playlist4_proto_ItemAttributes__Descriptor,
                new string[] { "AddedBy", "Message", "Seen", "DownloadFormat", "SevendigitalId", });
        // Index 35.
        internal__static_belsatec_playlist4_proto_StringAttribute__Descriptor = Descriptor.MessageTypes[35];
        // Key 0 and Value 1.
        internal__static_belsatec_playlist4_proto_StringAttribute__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.StringAttribute, global::belsatec.playlist4.proto.StringAttribute.Builder>(internal__static_belsatec_playlist4_proto_StringAttribute__Descriptor,
                new string[] { "Key", "Value", });
        // Index 36.
        internal__static_belsatec_playlist4_proto_StringAttributes__Descriptor = Descriptor.MessageTypes[36];
        // Attribute alone at 0.
        internal__static_belsatec_playlist4_proto_StringAttributes__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.StringAttributes, global::belsatec.playlist4.proto.StringAttributes.Builder>(internal__static_belsatec_playlist4_proto_StringAttributes__Descriptor,
                new string[] { "Attribute", });
        // Index 37.
        internal__static_belsatec_playlist4_proto_Add__Descriptor = Descriptor.MessageTypes[37];
        // FromIndex 0, Items 1, ListChecksum 2, AddLast 3, AddFirst 4.
        internal__static_belsatec_playlist4_proto_Add__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Add, global::belsatec.playlist4.proto.Add.Builder>(internal__static_belsatec_playlist4_proto_Add__Descriptor,
                new string[] { "FromIndex", "Items", "ListChecksum", "AddLast", "AddFirst", });
        // Index 38.
        internal__static_belsatec_playlist4_proto_Rem__Descriptor = Descriptor.MessageTypes[38];
        // Seven names. Length at position 1 separates FromIndex from Items, and ItemsAsKey is last
        // at 6.
        internal__static_belsatec_playlist4_proto_Rem__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Rem, global::belsatec.playlist4.proto.Rem.Builder>(internal__static_belsatec_playlist4_proto_Rem__Descriptor,
                new string[] { "FromIndex", "Length", "Items", "ListChecksum", "ItemsChecksum", "UrisChecksum", "ItemsAsKey", });
        // Index 39.
        internal__static_belsatec_playlist4_proto_Mov__Descriptor = Descriptor.MessageTypes[39];
        // FromIndex 0, Length 1, ToIndex 2, then the checksums at 3 to 5 in the same order Rem
        // lists them.
        internal__static_belsatec_playlist4_proto_Mov__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Mov, global::belsatec.playlist4.proto.Mov.Builder>(internal__static_belsatec_playlist4_proto_Mov__Descriptor,
                new string[] { "FromIndex", "Length", "ToIndex", "ListChecksum", "ItemsChecksum", "UrisChecksum", });
        // Index 40.
        internal__static_belsatec_playlist4_proto_ItemAttributesPartialState__Descriptor = Descriptor.MessageTypes[40];
        // Values 0 and NoValue 1.
        internal__static_belsatec_playlist4_proto_ItemAttributesPartialState__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ItemAttributesPartialState, global::belsatec.playlist4.proto.ItemAttributesPartialState.Builder>(internal__static_belsatec_playlist4_proto_ItemAttributesPartialState__Descriptor,
                new string[] { "Values", "NoValue", });
        // Index 41.
        internal__static_belsatec_playlist4_proto_ListAttributesPartialState__Descriptor = Descriptor.MessageTypes[41];
        // The same pair as index 40, bound to ListAttributesPartialState and its Builder.
        internal__static_belsatec_playlist4_proto_ListAttributesPartialState__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.ListAttributesPartialState, global::belsatec.playlist4.proto.ListAttributesPartialState.Builder>(internal__static_belsatec_playlist4_proto_ListAttributesPartialState__Descriptor,
                new string[] { "Values", "NoValue", });
        // Index 42.
        internal__static_belsatec_playlist4_proto_UpdateItemAttributes__Descriptor = Descriptor.MessageTypes[42];
        // Index 0, NewAttributes 1, OldAttributes 2, ListChecksum 3, OldAttributesChecksum 4.
        internal__static_belsatec_playlist4_proto_UpdateItemAttributes__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.UpdateItemAttributes, global::belsatec.playlist4.proto.UpdateItemAttributes.Builder>(internal__static_belsatec_playlist4_proto_UpdateItemAttributes__Descriptor,
                new string[] { "Index", "NewAttributes", "OldAttributes", "ListChecksum", "OldAttributesChecksum", });
        // Index 43.
        internal__static_belsatec_playlist4_proto_UpdateListAttributes__Descriptor = Descriptor.MessageTypes[43];
        // Without the leading Index, NewAttributes moves to position 0 and OldAttributesChecksum
        // to 3.
        internal__static_belsatec_playlist4_proto_UpdateListAttributes__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.UpdateListAttributes, global::belsatec.playlist4.proto.UpdateListAttributes.Builder>(internal__static_belsatec_playlist4_proto_UpdateListAttributes__Descriptor,
                new string[] { "NewAttributes", "OldAttributes", "ListChecksum", "OldAttributesChecksum", });
        // Index 44.
        internal__static_belsatec_playlist4_proto_Op__Descriptor = Descriptor.MessageTypes[44];
        // Kind 0, then the five operation names at positions 1 to 5.
        internal__static_belsatec_playlist4_proto_Op__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.Op, global::belsatec.playlist4.proto.Op.Builder>(internal__static_belsatec_playlist4_proto_Op__Descriptor,
                new string[] { "Kind", "Add", "Rem", "Mov", "UpdateItemAttributes", "UpdateListAttributes", });
        // Index 45, the last one. The 46 descriptor and table pairs use indices 0 to 45.
        internal__static_belsatec_playlist4_proto_OpList__Descriptor = Descriptor.MessageTypes[45];
        // Ops alone at 0.
        internal__static_belsatec_playlist4_proto_OpList__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::belsatec.playlist4.proto.OpList, global::belsatec.playlist4.proto.OpList.Builder>(internal__static_belsatec_playlist4_proto_OpList__Descriptor,
                new string[] { "Ops", });
        // A null result tells the library that no extension registry is needed, so the bytes are
        // not parsed a second time.
        return null;
      };
      // The dependency array is empty, so every message or enum type these fields refer to must
      // resolve within the same bytes. The library parses and links them, then invokes the
      // delegate above before this call returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
