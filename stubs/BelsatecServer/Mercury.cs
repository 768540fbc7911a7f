// Stand-in for the Belsatec Mercury (hm://) services behind sp/hm_b64: metadata (one and many), playlists (rootlist, starred,
// playlists: get, create, add, remove), bartender stories, radio, suggest and Tunigo browse; built from the catalogue.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Google.ProtocolBuffers;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using Torvevik.EvsaTia;
using B = belsatec.bartender.proto;
using M = belsatec.metadata.proto;
using P = belsatec.playlist4.proto;
using R = belsatec.radio.proto;
using T = Torvevik.EvsaTia.Responses.TunigoResponsess;

namespace BelsatecServer
{
    public partial class Session
    {
        /// <summary>sp/hm_b64 [0, b64 MercuryRequest, b64 payloads...] -> [b64 header {uri, content_type, status_code}, b64 body]</summary>
        List<string> Mercury(List<string> args)
        {
            var req = MercuryRequest.ParseFrom(Convert.FromBase64String(args[1]));
            var (status, type, body) = Route(req.Method, req.Uri, req.ContentType, args.Skip(2).Select(Convert.FromBase64String).ToList());
            var header = MercuryRequest.CreateBuilder().SetUri(req.Uri).SetStatusCode(status);
            if (type != null) header.SetContentType(type);
            var result = new List<string> { Convert.ToBase64String(header.Build().ToByteArray()) };
            if (body != null) result.Add(Convert.ToBase64String(body));
            return result;
        }

        static readonly (int, string, byte[]) NotFound = (404, null, null), Forbidden = (403, null, null), Done = (200, null, null);
        static ByteString Bytes(byte[] b) => ByteString.CopyFrom(b);
        static ByteString Gid(string key) => Bytes(Catalogue.Gid(key));

        static string[] Split(string uri, out Dictionary<string, Microsoft.Extensions.Primitives.StringValues> query)
        {
            string rest = uri.Substring("hm://".Length);
            int i = rest.IndexOf('?');
            query = QueryHelpers.ParseQuery(i < 0 ? "" : rest.Substring(i));
            return (i < 0 ? rest : rest.Substring(0, i)).Split('/');
        }

        (int, string, byte[]) Route(string method, string uri, string contentType, List<byte[]> payloads)
        {
            string[] p = Split(uri, out var q);
            int Q(string k, int d) => q.TryGetValue(k, out var v) && int.TryParse(v, out int i) ? i : d;
            switch (p[0])
            {
                case "metadata" when contentType == "vnd.belsatec/mercury-mget-request":
                    var mget = MercuryMultiGetReply.CreateBuilder();
                    foreach (var r in MercuryMultiGetRequest.ParseFrom(payloads[0]).RequestList)
                    {
                        var (s, t, b) = Metadata(Split(r.Uri, out _));
                        var item = MercuryReply.CreateBuilder().SetStatusCode(s);
                        if (b != null) item.SetContentType(ByteString.CopyFromUtf8(t)).SetBody(Bytes(b));
                        mget.AddReply(item);
                    }
                    return (200, "vnd.belsatec/mercury-mget-reply", mget.Build().ToByteArray());
                case "metadata": return Metadata(p);
                case "playlist" when p.Length > 2 && p[1] == "user":
                    return method == "PUT" && p.Length == 3 ? Create(p[2], payloads[0]) : Playlist(method, string.Join("/", p.Skip(1)), Q("from", 0), Q("length", 100), Q("add_first", 0) == 1, payloads);
                case "bartender" when p.Length == 6 && p[1] == "stories":
                    return (200, "vnd.belsatec/bartender-storylist", Stories(int.Parse(p[3]), int.Parse(p[5])));
                case "radio" when p.Length == 2 && payloads.Count == 1:
                    return (200, "vnd.belsatec/radio-tracks", Radio(R.RadioRequest.ParseFrom(payloads[0])));
                case "radio" when p.Length > 1 && (p[1] == "stations" || p[1] == "genres"):
                    var stations = p[1] == "genres" ? cat.stations.Where(s => s.genre) : cat.stations.Where(s => user.stations.Contains(s.id)).Skip(Q("from", 0)).Take(Q("length", 20));
                    var list = R.StationList.CreateBuilder();
                    foreach (var s in stations)
                        list.AddStations(R.Station.CreateBuilder().SetId(s.id).SetTitle(s.title).SetTitleUri(cat.Ref(s.seed)).AddSeeds(cat.Ref(s.seed))
                            .SetImageUri("belsatec:image:" + Catalogue.Image(s.id)).SetLastListen(0));
                    return (200, "vnd.belsatec/radio-stationlist", list.Build().ToByteArray());
                case "suggest" when p.Length == 2:
                    return (200, "vnd.belsatec/suggest", Suggest(Uri.UnescapeDataString(p[1])));
                case "tunigo" when p.Length == 4 && p[1] == "v3" && p[2] == "space":
                    return Tunigo(p[3], Q("page", 0), Q("per_page", 25), q);
            }
            return NotFound;
        }

        (int, string, byte[]) Metadata(string[] p)
        {
            if (p.Length != 3) return NotFound;
            IMessageLite m = p[1] == "track" && cat.Get<Track>(p[2]) is Track t ? TrackMessage(t) : p[1] == "album" && cat.Get<Album>(p[2]) is Album al
                ? AlbumMessage(al, true).Build() : p[1] == "artist" && cat.Get<Artist>(p[2]) is Artist ar ? ArtistMessage(ar) : null;
            return m == null ? NotFound : (200, "vnd.belsatec/metadata-" + p[1], m.ToByteArray());
        }

        static M.Image.Builder Image(string key) => M.Image.CreateBuilder().SetFileId(Bytes(Convert.FromHexString(Catalogue.Image(key)))).SetSize(M.Image.Types.Size.DEFAULT).SetWidth(300).SetHeight(300);

        M.Artist.Builder ArtistRef(string id) => M.Artist.CreateBuilder().SetGid(Gid(id)).SetName(cat.Artist(id).name);

        M.Album.Builder AlbumMessage(Album al, bool full)
        {
            var b = M.Album.CreateBuilder().SetGid(Gid(al.id)).SetName(al.name).AddArtist(ArtistRef(al.artist)).AddCover(Image(al.id));
            if (!full) return b;
            var disc = M.Disc.CreateBuilder().SetNumber(1);
            foreach (var t in al.tracks) disc.AddTrack(TrackMessage(cat.Track(t)));
            b.SetType(al.type == "single" ? M.Album.Types.Type.SINGLE : M.Album.Types.Type.ALBUM).SetLabel(al.label)
                .SetDate(M.Date.CreateBuilder().SetYear(al.year)).SetPopularity((int)al.tracks.Average(t => cat.Track(t).popularity)).AddDisc(disc);
            foreach (var g in al.genres) b.AddGenre(g);
            return b;
        }

        M.Track TrackMessage(Track t)
        {
            var b = M.Track.CreateBuilder().SetGid(Gid(t.id)).SetName(t.name).SetAlbum(AlbumMessage(cat.Album(t.album), false))
                .SetNumber(t.number).SetDiscNumber(1).SetDuration(t.duration).SetPopularity(t.popularity);
            foreach (var a in t.artists) b.AddArtist(ArtistRef(a));
            foreach (var f in t.files)
                b.AddFile(M.AudioFile.CreateBuilder().SetFileId(Bytes(Convert.FromHexString(Catalogue.File(t, f))))
                    .SetFormat(f == "ogg96" ? M.AudioFile.Types.Format.OGG_VORBIS_96 : f == "ogg160" ? M.AudioFile.Types.Format.OGG_VORBIS_160
                        : f == "ogg320" ? M.AudioFile.Types.Format.OGG_VORBIS_320 : M.AudioFile.Types.Format.MP3_160));
            if (t.countries != null || t.catalogues != null)
            {
                var r = M.Restriction.CreateBuilder().SetType(M.Restriction.Types.Type.STREAMING);
                foreach (var c in t.catalogues ?? new List<string> { "free", "premium" })
                    r.AddCatalogue(c == "premium" ? M.Restriction.Types.Catalogue.SUBSCRIPTION : M.Restriction.Types.Catalogue.AD);
                if (t.countries != null) r.SetCountriesAllowed(t.countries);
                b.AddRestriction(r);
            }
            return b.Build();
        }

        M.Artist ArtistMessage(Artist a)
        {
            var own = cat.tracks.Where(t => t.artists.Contains(a.id)).OrderByDescending(t => t.popularity);
            var top = M.TopTracks.CreateBuilder().SetCountry(user.country);
            foreach (var t in own) top.AddTrack(TrackMessage(t));
            var b = M.Artist.CreateBuilder().SetGid(Gid(a.id)).SetName(a.name).SetPopularity((int)own.Average(t => t.popularity)).AddTopTrack(top)
                .AddPortrait(Image(a.id)).AddBiography(M.Biography.CreateBuilder().SetText(a.bio));
            foreach (var al in cat.albums.Where(x => x.artist == a.id))
            {
                var g = M.AlbumGroup.CreateBuilder().AddAlbum(AlbumMessage(al, false));
                if (al.type == "single") b.AddSingleGroup(g); else b.AddAlbumGroup(g);
            }
            foreach (var g in a.genres) b.AddGenre(g);
            foreach (var r in a.related) b.AddRelated(ArtistRef(r));
            return b.Build();
        }

        /// <summary>GET a page of a list (ListDump), or ADD / REMOVE the payload uris: the owner's lists, or collaborative ones</summary>
        (int, string, byte[]) Playlist(string method, string path, int from, int length, bool first, List<byte[]> payloads)
        {
            if (!cat.lists.TryGetValue(path, out var list)) return NotFound;
            var uris = payloads.Select(x => Encoding.UTF8.GetString(x)).ToList();
            lock (list)
            {
                if (method == "GET")
                {
                    var items = P.ListItems.CreateBuilder().SetPos(from).SetTruncated(from + length < list.tracks.Count);
                    foreach (var u in list.tracks.Skip(from).Take(length)) items.AddItems(P.Item.CreateBuilder().SetUri(u));
                    var attributes = P.ListAttributes.CreateBuilder().SetCollaborative(list.collaborative);
                    if (list.name != null) attributes.SetName(list.name).SetDescription(list.description ?? "");
                    return (200, "vnd.belsatec/playlist4-listdump", P.ListDump.CreateBuilder().SetLength(list.tracks.Count)
                        .SetAttributes(attributes).SetContents(items).Build().ToByteArray());
                }
                if (list.owner != user.name && !list.collaborative) return Forbidden;
                if (method == "ADD") list.tracks.InsertRange(first ? 0 : list.tracks.Count, uris);
                else if (method == "REMOVE" && uris.All(list.tracks.Contains)) uris.ForEach(u => list.tracks.Remove(u));
                else return NotFound;
                return Done;
            }
        }

        /// <summary>PUT hm://playlist/user/u with Op UPDATE_LIST_ATTRIBUTES(name): a new, empty playlist of u</summary>
        (int, string, byte[]) Create(string owner, byte[] payload)
        {
            if (owner != user.name) return Forbidden;
            var op = P.Op.ParseFrom(payload);
            if (op.Kind != P.Op.Types.Kind.UPDATE_LIST_ATTRIBUTES) return (400, null, null);
            string id = Catalogue.B62(Belsatec.Token());
            var list = cat.Add(new Playlist { id = id, owner = owner, name = op.UpdateListAttributes.NewAttributes.Values.Name }, id);
            return (200, "vnd.belsatec/playlist4-createlistreply", P.CreateListReply.CreateBuilder().SetUri(ByteString.CopyFromUtf8(list.uri)).Build().ToByteArray());
        }

        byte[] Stories(int skip, int take)
        {
            var b = B.StoryList.CreateBuilder().SetIsLastPage(skip + take >= cat.stories.Count);
            foreach (var s in cat.stories.Skip(skip).Take(take))
            {
                var text = B.RichText.CreateBuilder().SetText(s.reason);
                foreach (var f in s.fields) text.AddFields(B.RichTextField.CreateBuilder().SetText(cat.Name(f)).SetUri(f.Contains(':') ? cat.Ref(f) : ""));
                b.AddStories(B.Story.CreateBuilder().SetVersion(1).SetStoryId(Catalogue.Hex("story:" + s.item)).SetType(B.StoryType.TYPE_RECOMMENDATION)
                    .SetRecommendedItem(B.BelsatecLink.CreateBuilder().SetUri(cat.Ref(s.item)).SetDisplayName(cat.Name(s.item)))
                    .AddHeroImage(B.BelsatecImage.CreateBuilder().SetFileId(Catalogue.Image(s.item.Split(':')[1])).SetWidth(300).SetHeight(300))
                    .SetReasonText(text).SetMetadata(B.Metadata.CreateBuilder().SetTitle(cat.Name(s.item)).SetSummary(s.summary)));
            }
            return b.Build().ToByteArray();
        }

        /// <summary>Tracks related to the seed, in an order shuffled by the salt, as many as asked for</summary>
        byte[] Radio(R.RadioRequest r)
        {
            var rnd = new Random(r.Salt);
            var b = R.Tracks.CreateBuilder();
            foreach (var t in cat.Related(r.GetUris(0)).OrderBy(t => rnd.Next()).Take(r.Length))
                b.AddGids(Catalogue.B62(t.id));
            return b.Build().ToByteArray();
        }

        /// <summary>Artists, albums and tracks whose name, from the start of a word on, begins with the query (as typed, spaces too)</summary>
        byte[] Suggest(string query)
        {
            bool M(string name) => (" " + name).Contains(" " + query, StringComparison.OrdinalIgnoreCase);
            var b = global::Suggestions.CreateBuilder();
            foreach (var a in cat.artists.Where(x => M(x.name))) b.AddArtist(global::EvsaTia.Artist.CreateBuilder().SetGid(Gid(a.id)).SetName(a.name));
            foreach (var a in cat.albums.Where(x => M(x.name))) b.AddAlbum(global::EvsaTia.Album.CreateBuilder().SetGid(Gid(a.id)).SetName(a.name));
            foreach (var t in cat.tracks.Where(x => M(x.name))) b.AddTrack(global::EvsaTia.Track.CreateBuilder().SetGid(Gid(t.id)).SetName(t.name));
            return b.Build().ToByteArray();
        }

        /// <summary>Tunigo v3: space "genres" lists the categories, a category's templateName its playlists; pages from 0</summary>
        (int, string, byte[]) Tunigo(string space, int page, int perPage, Dictionary<string, Microsoft.Extensions.Primitives.StringValues> q)
        {
            var prm = new T.Params { page = page, perPage = perPage, region = q["region"], product = q["product"], platform = q["platform"], name = space, version = 3 };
            string json;
            if (space == "genres")
            {
                var items = cat.categories.Skip(page * perPage).Take(perPage).Select(c => new T.GenreItem { genre = new T.Category { id = c.templateName, name = c.name,
                    templateName = c.templateName, type = "genre", numberPlaylists = c.playlists.Count, iconUrl = "http://" + host + "/image/unbranded/" + Catalogue.Image(c.templateName) } }).ToList();
                json = new T.CategoryResponse { httpResponseCode = 200, space = space, @params = prm, totalItems = cat.categories.Count, numItems = items.Count, items = items }.Serialize();
            }
            else if (cat.categories.Find(c => c.templateName == space) is Category category)
            {
                var items = category.playlists.Skip(page * perPage).Take(perPage).Select(id => cat.playlists.Find(x => x.id == id)).Select(x => new T.PlaylistItem {
                    playlist = new T.Playlist { id = x.id, title = x.name, description = x.description,
                        image = Catalogue.Image(x.id), uri = x.uri, mainGenreTemplate = space } }).ToList();
                json = new T.PlaylistResponse { httpResponseCode = 200, space = space, @params = prm, totalItems = category.playlists.Count, numItems = items.Count, items = items }.Serialize();
            }
            else return NotFound;
            return (200, "application/json", Encoding.UTF8.GetBytes(json));
        }
    }
}
