/*
 * Checks generated protocol buffer classes from several message sets by building, writing and
 * re-reading messages. Each message goes through RoundTrip, which requires the bytes to survive a
 * parse and a second write unchanged. The other tests feed hand-written wire bytes to show how
 * packed and unpacked repeated fields, unknown fields and missing required fields are handled. The
 * unknown-field text format checked here is the one SpotApiTests' List helper cuts playlist uris
 * from.
 */
using System;
using System.Linq;
using Google.ProtocolBuffers;
using Torvevik.EvsaTia;
using Xunit;
using meta = belsatec.metadata.proto;
using pl4 = belsatec.playlist4.proto;

namespace Torvevik.Tests
{
    public class ProtobufTests
    {
        /// <summary>
        /// Writes the message, parses the bytes with the given ParseFrom, and requires the parsed
        /// copy to write the very same bytes. It also requires SerializedSize to match the byte
        /// count. It returns the parsed copy, so callers check fields that actually came back
        /// through the wire.
        /// </summary>
        private static T RoundTrip<T>(T message, Func<byte[], T> parse) where T : IMessageLite
        {
            byte[] bytes = message.ToByteArray();
            T parsed = parse(bytes);
            Assert.Equal(bytes, parsed.ToByteArray());
            Assert.Equal(message.SerializedSize, bytes.Length);
            return parsed;
        }

        [Fact]
        public void OneMessageOfEachHolderRoundTrips()
        {
            // The id holds 0x00, 0xfe and 0xff, so byte fields must carry values outside ASCII
            // unchanged.
            var gid = ByteString.CopyFrom(new byte[] { 0, 1, 0xfe, 0xff });
            // One track with nested artist, file, restriction and album messages, a non-ASCII name
            // and a negative duration; the assertions below read them back from the parsed copy.
            var track = RoundTrip(meta.Track.CreateBuilder().SetGid(gid).SetName("Sång").SetDuration(-215000).SetPopularity(200)
                .AddArtist(meta.Artist.CreateBuilder().SetName("A")).AddFile(meta.AudioFile.CreateBuilder().SetFileId(gid).SetFormat(meta.AudioFile.Types.Format.MP3_160))
                .AddRestriction(meta.Restriction.CreateBuilder().AddCatalogue(meta.Restriction.Types.Catalogue.SUBSCRIPTION).SetCountriesAllowed("SENO"))
                .SetAlbum(meta.Album.CreateBuilder().SetName("B").SetDate(meta.Date.CreateBuilder().SetYear(1999))).Build(), meta.Track.ParseFrom);
            Assert.Equal(gid, track.Gid);
            Assert.Equal(-215000, track.Duration);
            Assert.Equal(meta.AudioFile.Types.Format.MP3_160, track.FileList[0].Format);
            Assert.Equal(1999, track.Album.Date.Year);

            var dump = RoundTrip(pl4.ListDump.CreateBuilder().SetLength(1).SetAttributes(pl4.ListAttributes.CreateBuilder().SetName("Mix").SetCollaborative(true))
                .SetContents(pl4.ListItems.CreateBuilder().SetPos(0).SetTruncated(false).AddItems(pl4.Item.CreateBuilder().SetUri("belsatec:track:1"))).Build(), pl4.ListDump.ParseFrom);
            Assert.Equal("belsatec:track:1", dump.Contents.ItemsList[0].Uri);

            // Four levels of nested messages, down to a location with a double latitude.
            var story = RoundTrip(belsatec.bartender.proto.StoryList.CreateBuilder().AddStories(belsatec.bartender.proto.Story.CreateBuilder()
                .SetType(belsatec.bartender.proto.StoryType.TYPE_NEW_RELEASE).AddHeroImage(belsatec.bartender.proto.BelsatecImage.CreateBuilder().SetWidth(640))
                .SetMetadata(belsatec.bartender.proto.Metadata.CreateBuilder().SetConcertData(belsatec.bartender.proto.ConcertData.CreateBuilder()
                    .SetLocation(belsatec.bartender.proto.Location.CreateBuilder().SetCity("Oslo").SetLat(59.9))))).Build(), belsatec.bartender.proto.StoryList.ParseFrom);
            Assert.Equal("Oslo", story.GetStories(0).Metadata.ConcertData.Location.City);
            Assert.Equal(59.9, story.GetStories(0).Metadata.ConcertData.Location.Lat);

            // Messages whose fields are not asserted must still pass RoundTrip's byte comparison.
            RoundTrip(belsatec.facebook.proto.FriendsReply.CreateBuilder().AddFriends(belsatec.facebook.proto.User.CreateBuilder().SetBelsatecUsername("u"))
                .SetMore(true).Build(), belsatec.facebook.proto.FriendsReply.ParseFrom);
            RoundTrip(belsatec.notifications.proto.Notification.CreateBuilder().SetType(belsatec.notifications.proto.Notification.Types.NotificationType.TYPE_EMAIL_NOTIFICATION).Build(),
                belsatec.notifications.proto.Notification.ParseFrom);
            // A negative end time must come back as written.
            Assert.Equal(-7L, RoundTrip(End.CreateBuilder().SetSecondsPlayed(30).SetEndTime(-7).Build(), End.ParseFrom).EndTime);
            // -1 and long.MaxValue sit at the edges of a 64-bit value, next to a negative count.
            var popcount = RoundTrip(belsatec.popcount2.proto.PopcountResult.CreateBuilder().SetCount(-3).AddUser("a").AddSubscriptionTimestamps(-1)
                .AddSubscriptionTimestamps(long.MaxValue).Build(), belsatec.popcount2.proto.PopcountResult.ParseFrom);
            Assert.Equal(new[] { -1L, long.MaxValue }, popcount.SubscriptionTimestampsList);
            // An enum value, a nested version and a list of app infos all round-trip. Setting
            // Patch here is what lets Build succeed, as MissingRequiredFieldIsRefused shows.
            var header = RoundTrip(belsatec.appstore.proto.RequestHeader.CreateBuilder().SetPlatform(belsatec.appstore.proto.RequestHeader.Types.Platform.BADPLATFORM)
                .SetBridgeVersion(belsatec.appstore.proto.SemanticVersion.CreateBuilder().SetMajor(1).SetMinor(2).SetPatch(3))
                .SetAppInfos(belsatec.appstore.proto.AppInfoList.CreateBuilder().AddItems(belsatec.appstore.proto.AppInfo.CreateBuilder().SetIdentifier("x"))).Build(),
                belsatec.appstore.proto.RequestHeader.ParseFrom);
            Assert.Equal(belsatec.appstore.proto.RequestHeader.Types.Platform.BADPLATFORM, header.Platform);
            Assert.Equal(3, header.BridgeVersion.Patch);
            RoundTrip(belsatec.presence.proto.State.CreateBuilder().SetType(belsatec.presence.proto.State.Types.Type.GENERIC)
                .SetGeneric(belsatec.presence.proto.GenericPresenceState.CreateBuilder().SetItemUri("belsatec:track:1")).Build(), belsatec.presence.proto.State.ParseFrom);
            // global:: reaches the top-level EvsaTia namespace, which inside namespace Torvevik
            // would otherwise resolve to Torvevik.EvsaTia.
            var suggest = RoundTrip(Suggestions.CreateBuilder().AddArtist(global::EvsaTia.Artist.CreateBuilder().SetName("Ar")).AddAlbum(global::EvsaTia.Album.CreateBuilder().SetName("Al"))
                .AddTrack(global::EvsaTia.Track.CreateBuilder().SetName("Tr")).AddPlaylist(Playlists.Playlist.CreateBuilder().SetName("Pl")).Build(), Suggestions.ParseFrom);
            Assert.Equal("Al", suggest.AlbumList[0].Name);
            // A negative status code and a binary body inside a repeated reply.
            var multi = RoundTrip(MercuryMultiGetReply.CreateBuilder().AddReply(MercuryReply.CreateBuilder().SetStatusCode(-404)
                .SetBody(gid)).Build(), MercuryMultiGetReply.ParseFrom);
            Assert.Equal(-404, multi.ReplyList[0].StatusCode);
            var stations = RoundTrip(belsatec.radio.proto.StationList.CreateBuilder().AddStations(belsatec.radio.proto.Station.CreateBuilder()
                .SetTitle("Rock").SetLastListen(1.5).AddSeeds("belsatec:artist:1")).Build(), belsatec.radio.proto.StationList.ParseFrom);
            Assert.Equal(1.5, stations.StationsList[0].LastListen);
        }

        [Fact]
        public void RepeatedScalarsAreReadPackedOrNot()
        {
            // field 4 (sint64) packed: tag 34, length 2, zigzag(-1)=1, zigzag(1)=2; then unpacked: tag 32, zigzag(-2)=3
            var result = belsatec.popcount2.proto.PopcountResult.ParseFrom(new byte[] { 34, 2, 1, 2, 32, 3 });
            // Both encodings of the same repeated field merge into one list, in the order they
            // appear on the wire.
            Assert.Equal(new[] { -1L, 1L, -2L }, result.SubscriptionTimestampsList);
        }

        [Fact]
        public void UnknownFieldIsKeptWrittenBackAndPrintedAsText()
        {
            // a Mercury header: its uri (field 1, a string) is no sint32 status_code, so a MercuryReply keeps it unknown
            byte[] header = MercuryRequest.CreateBuilder().SetUri("hm://playlist/user/bob/rootlist?from=0&length=100")
                .SetContentType("vnd.belsatec/metadata-album").Build().ToByteArray();
            // The request's field 1 is length-delimited text, while the reply's field 1 is a
            // varint. The parser cannot take it as the status code and keeps it as an unknown
            // field. The request's content type ends up in the reply's StatusMessage.
            MercuryReply reply = MercuryReply.ParseFrom(header);
            Assert.False(reply.HasStatusCode);
            Assert.Equal("vnd.belsatec/metadata-album", reply.StatusMessage);
            // Unknown fields print as field number, colon and value, with strings in quotes and a
            // newline after each.
            string text = reply.UnknownFields.ToString();
            Assert.Equal("1: \"hm://playlist/user/bob/rootlist?from=0&length=100\"\n", text);
            Assert.Equal("user/bob/rootlist", text.Substring(18, text.IndexOf('?') - 18));
            // Writing the reply back emits the unknown field again, so a request parsed from those
            // bytes has its uri.
            Assert.Equal("hm://playlist/user/bob/rootlist?from=0&length=100", MercuryRequest.ParseFrom(reply.ToByteArray()).Uri);
            // Setting a known field through the builder leaves the unknown fields as they were.
            Assert.Equal(reply.UnknownFields.ToString(), reply.ToBuilder().SetStatusCode(200).Build().UnknownFields.ToString());

            // an enum value the message does not know is kept as a varint; bytes that are not text are escaped
            var image = meta.Image.ParseFrom(new byte[] { 16, 9, 34, 2, 0x22, 0xff });
            Assert.False(image.HasSize);
            Assert.Equal("2: 9\n4: \"\\\"\\377\"\n", image.UnknownFields.ToString());
            Assert.Equal(new byte[] { 16, 9, 34, 2, 0x22, 0xff }, image.ToByteArray());
        }

        [Fact]
        public void MissingRequiredFieldIsRefused()
        {
            // A version with Major and Minor but no Patch.
            var builder = belsatec.appstore.proto.SemanticVersion.CreateBuilder().SetMajor(1).SetMinor(2);
            // Build refuses an unset required field. BuildPartial skips that check, so the
            // incomplete bytes can be written and are then refused when parsed.
            Assert.Throws<UninitializedMessageException>(() => builder.Build());
            byte[] partial = builder.BuildPartial().ToByteArray();
            Assert.Throws<InvalidProtocolBufferException>(() => belsatec.appstore.proto.SemanticVersion.ParseFrom(partial));
            // a required field missing in a nested message refuses the outer one too
            byte[] nested = pl4.ListDump.CreateBuilder().SetContents(pl4.ListItems.CreateBuilder().SetPos(0).BuildPartial()).BuildPartial().ToByteArray();
            Assert.Throws<InvalidProtocolBufferException>(() => pl4.ListDump.ParseFrom(nested));
        }
    }
}
