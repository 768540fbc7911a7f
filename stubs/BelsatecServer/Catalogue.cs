// Stand-in for the Belsatec catalogue and account store: catalogue.json read into memory; playlist edits live until the server stops.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Torvevik.EvsaTia;

namespace BelsatecServer
{
    public class User { public string name, password, fbuid, country, catalogue, lastfm; public List<string> rootlist, starred, stations; }
    public class Artist { public string id, name, bio; public List<string> genres, related; }
    public class Album { public string id, name, artist, label, type; public int year; public List<string> genres, tracks; }
    public class Track { public string id, name, album, countries; public int number, duration, popularity; public List<string> artists, files, catalogues; }
    public class Playlist { public string id, owner, name, description, uri; public bool collaborative; public List<string> tracks; }
    public class Category { public string templateName, name; public List<string> playlists; }
    public class Story { public string item, reason, summary; public List<string> fields; }
    public class Station { public string id, title, seed; public bool genre; }
    public class AppConfig { public string latest, appId, unit300x250Id, unit300x600Id, unit250x250Id, unit160x600Id; }

    public class Catalogue
    {
        public List<User> users;
        public List<Artist> artists;
        public List<Album> albums;
        public List<Track> tracks;
        public List<Playlist> playlists;
        public List<Category> categories;
        public List<Story> stories;
        public List<Station> stations;
        public AppConfig config;
        public Dictionary<string, string> lastfm, pages;

        /// <summary>Every list by its Mercury path: user/u/rootlist, user/u/starred, user/u/playlist/id</summary>
        public readonly ConcurrentDictionary<string, Playlist> lists = new ConcurrentDictionary<string, Playlist>();
        readonly Dictionary<string, object> byHex = new Dictionary<string, object>();

        public static Catalogue Load()
        {
            using var s = typeof(Catalogue).Assembly.GetManifestResourceStream("catalogue.json");
            var c = JsonConvert.DeserializeObject<Catalogue>(new System.IO.StreamReader(s).ReadToEnd());
            foreach (var x in c.artists) c.byHex[Hex(x.id)] = x;
            foreach (var x in c.tracks) c.byHex[Hex(x.id)] = x;
            foreach (var x in c.albums)
            {
                c.byHex[Hex(x.id)] = x;
                for (int i = 0; i < x.tracks.Count; i++) { var t = c.Get<Track>(Hex(x.tracks[i])); t.album = x.id; t.number = i + 1; }
            }
            foreach (var p in c.playlists)
            {
                p.tracks = p.tracks.Select(t => Uri("track", t)).ToList();
                c.Add(p, B62(p.id));
            }
            foreach (var u in c.users)
            {
                string group = null;
                c.Add(new Playlist { owner = u.name, tracks = u.rootlist.Select(e => e.StartsWith("start-group:")
                    ? "belsatec:start-group:" + (group = B62(e)) + ":" + e.Substring(12) : e == "end-group" ? "belsatec:end-group:" + group
                    : c.playlists.Find(p => p.id == e).uri).ToList() }, null, "rootlist");
                c.Add(new Playlist { owner = u.name, tracks = u.starred.Select(t => Uri("track", t)).ToList() }, null, "starred");
            }
            return c;
        }

        public Playlist Add(Playlist p, string id, string kind = null)
        {
            string path = "user/" + p.owner + "/" + (kind ?? "playlist/" + id);
            p.uri = "belsatec:" + path.Replace('/', ':');
            p.tracks ??= new List<string>();
            return lists[path] = p;
        }

        /// <summary>The gid of a catalogue key: the MD5 of the key</summary>
        public static byte[] Gid(string key) => MD5.HashData(Encoding.UTF8.GetBytes(key));
        public static string Hex(string key) => Convert.ToHexString(Gid(key)).ToLowerInvariant();
        public static string Uri(string kind, string key) => SpotUtils.id2uri(kind, Hex(key));
        public static string B62(string key) => Uri("x", key).Substring(11);
        public static string Image(string key) => Hex("image:" + key);
        public static string File(Track t, string format) => Hex(t.id + ":" + format);

        public T Get<T>(string hex) where T : class => hex != null && byHex.TryGetValue(hex, out var o) ? o as T : null;
        public Artist Artist(string id) => artists.Find(a => a.id == id);
        public Album Album(string id) => albums.Find(a => a.id == id);
        public Track Track(string id) => tracks.Find(a => a.id == id);
        public Playlist List(string uri) => lists.Values.FirstOrDefault(p => p.uri == uri);

        /// <summary>The uri of a "kind:key" reference of the data file (artist:ar1, playlist:p5, genre:pop)</summary>
        public string Ref(string r)
        {
            string[] k = r.Split(':');
            return k[0] == "playlist" ? playlists.Find(p => p.id == k[1]).uri : k[0] == "genre" ? "belsatec:genre:" + k[1] : Uri(k[0], k[1]);
        }

        /// <summary>The display name of a "kind:key" reference, or the text itself</summary>
        public string Name(string r)
        {
            string[] k = r.Split(':');
            return k.Length < 2 ? r : k[0] == "artist" ? Artist(k[1]).name : k[0] == "album" ? Album(k[1]).name
                : k[0] == "track" ? Track(k[1]).name : k[0] == "playlist" ? playlists.Find(p => p.id == k[1]).name : k[1];
        }

        /// <summary>Tracks related to a radio seed: the seed artist's, album's or genre's, then those of related artists</summary>
        public List<Track> Related(string seedUri)
        {
            var artistIds = new List<string>();
            string[] k = seedUri.Split(':');
            if (k[1] == "genre") artistIds.AddRange(artists.Where(a => a.genres.Contains(k[2])).Select(a => a.id));
            else if (k[1] == "track") artistIds.AddRange(Get<Track>(SpotUtils.uri2id(seedUri))?.artists ?? new List<string>());
            else if (Get<Album>(SpotUtils.uri2id(seedUri)) is Album al) artistIds.Add(al.artist);
            else if (Get<Artist>(SpotUtils.uri2id(seedUri)) is Artist ar) artistIds.Add(ar.id);
            artistIds.AddRange(artistIds.SelectMany(a => Artist(a).related).ToList());
            return tracks.Where(t => t.artists.Intersect(artistIds).Any()).ToList();
        }
    }
}
